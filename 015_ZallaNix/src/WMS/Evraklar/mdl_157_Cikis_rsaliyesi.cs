/*
 * Checks single lines of a stock exit document and saves the whole document to the ERP database.
 * It also offers lookups for depots, customer accounts, currencies, barcodes, stock, order lines,
 * document numbers and print data. Every public method branches the same way: when the session's
 * localdencalis flag is true it calls its ...Lokal twin, which works on the database, and
 * otherwise it sends its arguments as strings or JSON to a route under session.apipath; both paths
 * give back a DefaultReturn with Basarili and Sonuc. Ekle checks one line and returns it as a
 * SrcEvrak without writing anything, and the collected rows are what later Ekle calls (for the
 * stock check) and Kaydet take as dsevrak. KaydetLokal checks the header again, may move the
 * document number, and then writes one stock movement per line, lot cards, order delivery updates,
 * location exits, an e-dispatch detail row and the description row in one SQL transaction.
 */
using Newtonsoft.Json;
using ReelClassLibrary.MIKRO.ORTAK;
using ReelClassLibrary.ORTAK.ENUM;
using WelmeVia.MIKRO.Ortak;
using ZallaNix.MIKRO.MDL;
using ZallaNix.OrtakTanimlar;
using ZallaNix.Sistem.Operasyonlar;
using JalmeRia;
using DalleDex.WMS.Evraklar;
using DalleDex.WMS.Kartlar;
using TeldaRia;
using TeldaRia.Utilities;
using RestSharp;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace ZallaNix.WMS.Evraklar
{
    //157
    public class mdl_157_Cikisİrsaliyesi : BaseModel
    {
        /// <summary>
        /// Parameter model built in the constructor from the same Oturum and SessionUser; in this
        /// class only MenuParametreleri uses it.
        /// </summary>
        public mdlparametreler _mdlparametreler = null;
        /// <summary>
        /// Passes o and session to BaseModel, which the rest of the class reads as o and session,
        /// and builds the parameter helper so MenuParametreleri works right after construction.
        /// </summary>
        public mdl_157_Cikisİrsaliyesi(Oturum o, SessionUser session) : base(o, session)
        {
            _mdlparametreler = new mdlparametreler(o, session);
        }
        /// <summary>
        /// Reads one depot record by number; locally through DepoReadDataLokal, remotely through
        /// the api_153_GirisIrsaliyesi DepoReadData route with the number as its only string
        /// argument.
        /// </summary>
        public DefaultReturn DepoReadData(int DepoNo)
        {
            DefaultReturn dr = new DefaultReturn();

            // Tools.getbool turns the session flag into a bool; this same switch picks local or
            // remote in every wrapper below, so callers get the same DefaultReturn shape from
            // either branch.
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = DepoReadDataLokal(DepoNo);
            }
            else
            {
                // Remote arguments are a positional list of strings, so the order in this list is
                // part of the contract with the route; the last argument is this type's full name.
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_153_GirisIrsaliyesi/DepoReadData", new List<string>() { Tools.getstring(DepoNo) }, session, GetType().ToString());
            }

            return dr;
        }
        public DefaultReturn DepoReadDataLokal(int DepoNo)
        {
            DefaultReturn dr = new DefaultReturn();

            // A new DEPOLAR_MDL is created per call; no lookup model is kept on the class.
            var mdldepolar = new ZallaNix.MIKRO.MDL.DEPOLAR_MDL();
            dr = mdldepolar.ReadData(o, DepoNo);

            return dr;
        }
        /// <summary>
        /// Depot search for a menu number, routed local or remote in the same way as DepoReadData,
        /// with menuno sent as a string.
        /// </summary>
        public DefaultReturn DepoArama(int menuno)
        {
            DefaultReturn dr = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                dr = DepoAramaLokal(menuno);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_153_GirisIrsaliyesi/DepoArama", new List<string>() { Tools.getstring(menuno) }, session, GetType().ToString());
            }

            return dr;
        }
        public DefaultReturn DepoAramaLokal(int menuno)
        {
            DefaultReturn dr = new DefaultReturn();

            var mdldepolar = new ZallaNix.MIKRO.MDL.DEPOLAR_MDL();
            dr = mdldepolar.DepoArama(o, menuno);

            return dr;
        }
        /// <summary>
        /// Customer account search that uses CariKod as the hint text; on the remote path both
        /// values go as strings in menuno, CariKod order.
        /// </summary>
        public DefaultReturn CariKodArama(int menuno, string CariKod)
        {
            DefaultReturn dr = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                dr = CariKodAramaLokal(menuno, CariKod);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_153_GirisIrsaliyesi/CariKodArama", new List<string>() { Tools.getstring(menuno), Tools.getstring(CariKod) }, session, GetType().ToString());
            }

            return dr;
        }

        public DefaultReturn CariKodAramaLokal(int menuno, string CariKod)
        {
            DefaultReturn dr = new DefaultReturn();

            var mdlcarihesaplar = new ZallaNix.MIKRO.MDL.CARI_HESAPLAR_MDL();
            // The search object carries the menu number converted by TeldaRia.Tools.Tamsayi and,
            // in ns, this type's full name: the same value the remote wrappers send as their last
            // argument.
            CARIARAMA p = new CARIARAMA();
            p.ctrl = "";
            p.ipucu = CariKod;
            p.menuno = TeldaRia.Tools.Tamsayi(menuno);
            p.ns = GetType().ToString();
            p.showcaption = true;
            dr = mdlcarihesaplar.CariArama(o, p);

            return dr;
        }
        /// <summary>
        /// Reads one customer account by its code, locally from CARI_HESAPLAR_MDL or through the
        /// CariReadData route.
        /// </summary>
        public DefaultReturn CariReadData(string CariKod)
        {
            DefaultReturn dr = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                dr = CariReadDataLokal(CariKod);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_153_GirisIrsaliyesi/CariReadData", new List<string>() { Tools.getstring(CariKod) }, session, GetType().ToString());
            }

            return dr;
        }

        public DefaultReturn CariReadDataLokal(string CariKod)
        {
            DefaultReturn dr = new DefaultReturn();

            var mdlcarihesaplar = new ZallaNix.MIKRO.MDL.CARI_HESAPLAR_MDL();
            dr = mdlcarihesaplar.ReadData(o, CariKod);

            return dr;
        }
        /// <summary>
        /// Currency list; it takes no input, so the remote call sends an empty argument list.
        /// </summary>
        public DefaultReturn DovizListesi()
        {
            DefaultReturn dr = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                dr = DovizListesiLokal();
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_153_GirisIrsaliyesi/DovizListesi", new List<string>() { }, session, GetType().ToString());
            }

            return dr;
        }
        public DefaultReturn DovizListesiLokal()
        {
            DefaultReturn dr = new DefaultReturn();

            var mdldovizler = new ZallaNix.MIKRO.MDL.DOVIZLER_MDL();
            dr = mdldovizler.DovizListesi(o);

            return dr;
        }
        /// <summary>
        /// Barcode lookup that goes to BARKOD_TANIMLARI_MDL.ReadData2 locally or to the
        /// BarkodReadData2 route remotely.
        /// </summary>
        public DefaultReturn BarkodReadData2(string Barkod)
        {
            DefaultReturn dr = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                dr = BarkodReadData2Lokal(Barkod);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_153_GirisIrsaliyesi/BarkodReadData2", new List<string>() { Tools.getstring(Barkod) }, session, GetType().ToString());
            }

            return dr;
        }
        public DefaultReturn BarkodReadData2Lokal(string Barkod)
        {
            DefaultReturn dr = new DefaultReturn();

            var mdlbarkodtanimalri = new ZallaNix.MIKRO.MDL.BARKOD_TANIMLARI_MDL();
            dr = mdlbarkodtanimalri.ReadData2(o, Barkod);

            return dr;
        }
        /// <summary>
        /// Reads one stock card by code, locally from STOKLAR_MDL or through the StokReadData
        /// route.
        /// </summary>
        public DefaultReturn StokReadData(string Stok)
        {
            DefaultReturn dr = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                dr = StokReadDataLokal(Stok);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_153_GirisIrsaliyesi/StokReadData", new List<string>() { Tools.getstring(Stok) }, session, GetType().ToString());
            }

            return dr;
        }
        public DefaultReturn StokReadDataLokal(string Stok)
        {
            DefaultReturn dr = new DefaultReturn();

            var mdlstoklar = new ZallaNix.MIKRO.MDL.STOKLAR_MDL();
            dr = mdlstoklar.ReadData(o, Stok);

            return dr;
        }
        /// <summary>
        /// Checks one entered line. The remote path serialises evrak, bc and both lists to JSON in
        /// that order; the local path is EkleLokal.
        /// </summary>
        public DefaultReturn Ekle(Evrak evrak, StokBase bc, List<SrcEvrak> dsevrak, List<Srcsiparis> dssiparis)
        {
            DefaultReturn dr = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                dr = EkleLokal(evrak, bc, dsevrak, dssiparis);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_153_GirisIrsaliyesi/Ekle", new List<string>() { Tools.tojson(evrak), Tools.tojson(bc), Tools.tojson(dsevrak), Tools.tojson(dssiparis) }, session, GetType().ToString());
            }

            return dr;
        }
        /// <summary>
        /// Checks one line against the ERP and WMS tables and, on success, returns it as a SrcEvrak
        /// in JSON in Sonuc; nothing is written. The checks run in a fixed order and the first
        /// failure returns with Basarili false and a message: stock code, WMS depot row, pending
        /// location for location-tracked depots, lot code for lot-tracked stock, positive quantity,
        /// known unit name, and then the on-hand quantity unless parameter p1304 reads as nonzero.
        /// bc is changed in place (birimkatsayi, vergipointer, vergiyuzde) before it is copied.
        /// </summary>
        public DefaultReturn EkleLokal(Evrak evrak, StokBase bc, List<SrcEvrak> dsevrak, List<Srcsiparis> dssiparis)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {


                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    // One connection serves all reads. ChangeDatabase switches it to the ERP
                    // database named in the session, and CommandTimeout 0 removes the time limit
                    // on these queries.
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;


                    // The DalleDex cards receive cmd when they are built, and their ReadData is
                    // called right after CommandText and Parameters are set here, so the query
                    // text must be in place before each of those calls.
                    var stokkart = new WelmeVia.MIKRO.Ortak.STOKLAR();
                    var siparislerkart = new WelmeVia.MIKRO.Ortak.SIPARISLER();
                    var depolarkart = new DalleDex.WMS.Kartlar.REEL_DEPOLAR(cmd);
                    var lokasyonkart = new DalleDex.WMS.Kartlar.REEL_LOKASYON(cmd);
                    var mdllokasyonhareketleri = new DalleDex.WMS.Evraklar.REEL_LOKASYONHAREKETLERI(cmd);


                    //STOK VARMI
                    if (stokkart.ReadData(cmd, bc.stokkodu, o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.Kodla).Basarili == false)
                    {
                        // An unknown stock code ends the check here; every later step reads
                        // stokkart fields filled by that lookup.
                        dr.Basarili = false;
                        dr.Sonuc = "Stok Kodu Geçersiz!";
                        return dr;
                    }



                    // DEPO VARMI

                    cmd.CommandText = "select  * from REEL_DEPOLAR with (nolock) where depo_no=@depo_no ";
                    // The one command object is reused for every query, so Parameters is cleared
                    // before each new query to keep names from an earlier query from clashing with
                    // the new ones.
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@depo_no", evrak.Depono);
                    // REEL_DEPOLAR holds the WMS settings of the depot and is read with nolock, so
                    // this check does not wait on locks; a missing row stops the line.
                    if (depolarkart.ReadData(cmd) == false)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Depo Tanımı Gecersiz!";
                        return dr;
                    }



                    // DEPO LOKASYON TAKİPLİ İSE BEKLEYEN LOKASYON VARMI

                    if (depolarkart.depo_lokasyontakibi == true)
                    {
                        // A location-tracked depot needs a pending location name, and that name
                        // must exist as a REEL_LOKASYON row for this depot; its ls_id later
                        // becomes LokasyonId on the returned line.
                        if (string.IsNullOrEmpty(depolarkart.depo_bekleyenlokasyon) == false)
                        {
                            cmd.CommandText = "select  * from REEL_LOKASYON with (nolock) where ls_depo=@ls_depo and ls_lokasyon=@ls_lokasyon ";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@ls_depo", evrak.Depono);
                            cmd.Parameters.AddWithValue("@ls_lokasyon", depolarkart.depo_bekleyenlokasyon);
                            if (lokasyonkart.ReadData(cmd) == false)
                            {
                                dr.Basarili = false;
                                dr.Sonuc = "Lokasyon Gecersiz Bu Depo Bu Lakasyon Yok";
                                return dr;
                            }
                        }
                        else
                        {
                            // Location tracking that is on with no pending location set is refused
                            // rather than given a default.
                            dr.Basarili = false;
                            dr.Sonuc = "Secilen Depoda Bekleyen Lokasyon Secili Degil !";
                            return dr;
                        }
                    }

                    // PARTİLİ İSE PARTİ KONTROLU
                    if (stokkart.sto_detay_takip == 1 || stokkart.sto_detay_takip == 2)
                    {
                        // For sto_detay_takip 1 or 2 the line needs a non-empty bc.parti; other
                        // values skip this check and also take a different branch in the quantity
                        // check below.
                        if (string.IsNullOrEmpty(bc.parti) == true)
                        {
                            dr.Basarili = false;
                            dr.Sonuc = "Geçersiz Parti Kodu!" + Environment.NewLine + "Parti Kodu Seçiniz!";
                            return dr;
                        }
                    }

                    //MİKTAR 0

                    if (Tools.getdeci(bc.miktar) <= 0)
                    {
                        // Zero and negative quantities both fail.
                        dr.Basarili = false;
                        dr.Sonuc = "Geçersiz Miktar!" + Environment.NewLine + "Miktar Giriniz!";
                        return dr;
                    }

                    // BIRIM SECIMI GECERLI MI

                    if (bc.birim == stokkart.sto_birim1_ad)
                    {
                        // bc.birim is compared with the card's four unit names in order 1 to 4,
                        // and the first equal name supplies birimkatsayi as stored on the card;
                        // for example, with unit names Adet and Koli and bc.birim Koli,
                        // birimkatsayi becomes sto_birim2_katsayi. The comparison is exact string
                        // equality.
                        bc.birimkatsayi = stokkart.sto_birim1_katsayi;
                    }
                    else if (bc.birim == stokkart.sto_birim2_ad)
                    {
                        bc.birimkatsayi = stokkart.sto_birim2_katsayi;
                    }
                    else if (bc.birim == stokkart.sto_birim3_ad)
                    {
                        bc.birimkatsayi = stokkart.sto_birim3_katsayi;
                    }
                    else if (bc.birim == stokkart.sto_birim4_ad)
                    {
                        bc.birimkatsayi = stokkart.sto_birim4_katsayi;
                    }
                    else
                    {
                        // No unit name matched, so the line is refused and birimkatsayi is not
                        // changed.
                        dr.Basarili = false;
                        dr.Sonuc = "Geçersiz Birim!" + Environment.NewLine + "Birim Seçiniz!";
                        return dr;
                    }


                    // DEPODAKI MİKTARDAN FAZLA İŞLEM YAPMAMAK İÇİN KONTROL
                    Params prm = new Params();
                    // Reads parameter p1304 for menu 157 and the current user; the depot quantity
                    // check below runs only when its sonuc converts to 0.
                    var b = prm.ParametreOku(o, 157, o.session.userid, 0, TeldaRia.enumarations.ParametreNo.p1304);

                    if (Tools.Tamsayi(b.sonuc) == 0)
                    {
                        if (stokkart.sto_detay_takip == 1 || stokkart.sto_detay_takip == 2)
                        {
                            // For lot-tracked stock the available amount is read per stock, depot,
                            // lot code and lot number as of today through
                            // fn_DepodakiPartiliMiktar. For example, 12 on hand with bc.miktar 15
                            // fails. Rows already collected in dsevrak are not subtracted in this
                            // branch.
                            cmd.CommandText = "Select dbo.fn_DepodakiPartiliMiktar(@stok,@depo,dbo.fn_DatePart(getdate()),@parti,@lot)";
                            cmd.Parameters.Clear();

                            cmd.Parameters.AddWithValue("@parti", bc.parti);
                            cmd.Parameters.AddWithValue("@lot", bc.lotno);
                            cmd.Parameters.AddWithValue("@stok", bc.stokkodu);
                            cmd.Parameters.AddWithValue("@depo", evrak.Depono);

                            var miktar = Tools.getdeci(cmd.ExecuteScalar());

                            if (miktar < bc.miktar)
                            {
                                // Sonuc carries the #depodakimiktaryetersiz key, the same one the
                                // plain stock branch below uses.
                                dr.Sonuc = "#depodakimiktaryetersiz";
                                dr.Basarili = false;
                                return dr;
                            }
                        }
                        else if (stokkart.sto_bedenli_takip || stokkart.sto_renkDetayli)
                        {
                            // bedenli / renkli stoklarda depo miktarı kontrol edilmez
                        }
                        else
                        {
                            // Plain stock: the on-hand amount for stock and depot as of today,
                            // minus the quantities of rows already in dsevrak for the same stock
                            // code. Example: 100 on hand and listed rows of 30 and 50 leave 100 -
                            // 80 = 20; a new line of 25 fails and a line of 20 passes.
                            cmd.CommandText = "Select dbo.fn_DepodakiMiktar(@stok,@depo,dbo.fn_DatePart(getdate()))";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@stok", bc.stokkodu);
                            cmd.Parameters.AddWithValue("@depo", evrak.Depono);
                            decimal kalanmiktarKontrol = Tools.getdeci(cmd.ExecuteScalar());

                            decimal kalanmiktarLocal = Tools.Tamsayi(dsevrak.Where(x => x.stokkodu == bc.stokkodu).Sum(x => x.miktar));

                            if (kalanmiktarKontrol - kalanmiktarLocal < bc.miktar)
                            {
                                dr.Sonuc = "#depodakimiktaryetersiz";
                                dr.Basarili = false;
                                return dr;
                            }
                        }
                    }

                    // STOĞUN VERGİ DEĞERLERİNİ DOLDURYORUZ.
                    bc.vergipointer = stokkart.sto_toptan_vergi;
                    // The tax pointer and rate come from the card's sto_toptan_vergi and replace
                    // any values the client put in bc; TeldaRia.Tools.VergiOrani resolves the rate
                    // with the open command.
                    bc.vergiyuzde = TeldaRia.Tools.VergiOrani(cmd, stokkart.sto_toptan_vergi);

                    // URUN DURUMU
                    string urundurum = "";
                    // UrunDurumu 0 maps to the text Sağlam and any other value to Kırık.
                    // KaydetLokal compares against that exact text to decide whether a line gets
                    // an entry depot, so changing the strings changes how lines are saved.
                    if (bc.UrunDurumu == 0)
                    {
                        urundurum = "Sağlam";
                    }
                    else
                    {
                        urundurum = "Kırık";
                    }



                    // JSON DONECEK EVRAK SATIRI OLUŞTURULUYOR

                    SrcEvrak evrakdetay = new SrcEvrak()
                    {
                        id = Guid.NewGuid().ToString(),
                        birim = Tools.getstring(bc.birim),
                        birimfiyat = Tools.getdeci(bc.birimfiyat),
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
                        tutar = Tools.getdeci(bc.tutar),
                        vergi = Tools.getdeci(bc.vergi),
                        vergipointer = Tools.Tamsayi(bc.vergipointer),
                        vergiyuzde = Tools.getdeci(bc.vergiyuzde),
                        SatirAciklama = bc.aciklama,
                        birimKatsayi = bc.birimkatsayi,

                        LokasyonKod = depolarkart.depo_bekleyenlokasyon,
                        LokasyonId = lokasyonkart.ls_id,
                        UrunDurumu = urundurum,
                        UrunDurumuId = bc.UrunDurumu,

                        beden = bc.beden,
                        renk = bc.renk,
                        bedenpointer = bc.bedenpointer,
                        renkpointer = bc.renkpointer,
                        paletbarkodu = bc.PaletBarkodu,
                        serino = bc.Serino,
                        SKT = bc.SonKullanimTarihi
                    };

                    // Looks for an order row to price the line from. It first tries a row with the
                    // same stock, lot code and lot number and kalan above zero, then any row of
                    // the same stock with kalan above zero. Find returns the first match in list
                    // order, so when two open order rows share the stock, the earlier one wins.
                    var fiyatkontrol = dssiparis.Find(sx => sx.stokkodu == Tools.getstring(bc.stokkodu) && sx.parti == Tools.getstring(bc.parti) && sx.lotno == Tools.Tamsayi(bc.lotno) && sx.kalan > 0);
                    if (fiyatkontrol == null)
                    {
                        fiyatkontrol = dssiparis.Find(sx => sx.stokkodu == Tools.getstring(bc.stokkodu) && sx.kalan > 0);

                    }
                    if (fiyatkontrol != null)
                    {
                        // A matched order row replaces the client's price, all six discount rates
                        // and the order guid, and tutar and vergi are then worked out again from
                        // them.
                        evrakdetay.birimfiyat = Tools.getdeci(fiyatkontrol.birimfiyat);
                        evrakdetay.isk1yuzde = Tools.getdeci(fiyatkontrol.isk1yuzde);
                        evrakdetay.isk2yuzde = Tools.getdeci(fiyatkontrol.isk2yuzde);
                        evrakdetay.isk3yuzde = Tools.getdeci(fiyatkontrol.isk3yuzde);
                        evrakdetay.isk4yuzde = Tools.getdeci(fiyatkontrol.isk4yuzde);
                        evrakdetay.isk5yuzde = Tools.getdeci(fiyatkontrol.isk5yuzde);
                        evrakdetay.isk6yuzde = Tools.getdeci(fiyatkontrol.isk6yuzde);
                        evrakdetay.sipguid = Tools.getstring(fiyatkontrol.sipguid);
                        // tutar is unit price times entered quantity times unit factor; for
                        // example, price 10, quantity 3 and a unit factor of 2 give 60.
                        evrakdetay.tutar = evrakdetay.birimfiyat * evrakdetay.miktar * evrakdetay.birimKatsayi;
                        // vergi passes tutar through Tools.YuzdeDus once per discount rate, isk1
                        // first, and then applies Tools.YuzdeBul with vergiyuzde to the result, so
                        // the tax rate acts on the value left after the six chained calls.
                        evrakdetay.vergi = Tools.YuzdeBul(Tools.YuzdeDus(Tools.YuzdeDus(Tools.YuzdeDus(Tools.YuzdeDus(Tools.YuzdeDus(Tools.YuzdeDus(evrakdetay.tutar
                            ,
                          evrakdetay.isk1yuzde),
                          evrakdetay.isk2yuzde),
                          evrakdetay.isk3yuzde),
                          evrakdetay.isk4yuzde),
                          evrakdetay.isk5yuzde),
                          evrakdetay.isk6yuzde),
                          evrakdetay.vergiyuzde);
                    }

                    // On success Sonuc holds the line as JSON; with no matching order row, its
                    // price, discounts, tutar and vergi are the ones sent in bc.
                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(evrakdetay);
                }
            }
            catch (Exception ex)
            {
                // Any exception, SQL errors included, becomes a failed result whose Sonuc is the
                // full exception text; nothing is rethrown.
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }
        /// <summary>
        /// Saves the document; the remote path sends header, lines, order lines and descriptions as
        /// four JSON strings in that order.
        /// </summary>
        public DefaultReturn Kaydet(Evrak evrak, List<SrcEvrak> dsevrak, List<Srcsiparis> dssiparis, EvrakAciklamalari evrakAciklamalari)
        {
            DefaultReturn dr = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                dr = KaydetLokal(evrak, dsevrak, dssiparis, evrakAciklamalari);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_153_GirisIrsaliyesi/Kaydet", new List<string>() { Tools.tojson(evrak), Tools.tojson(dsevrak), Tools.tojson(dssiparis), Tools.tojson(evrakAciklamalari) }, session, GetType().ToString());
            }

            return dr;
        }
        /// <summary>
        /// Saves the whole document. Before any transaction it checks that dsevrak has rows, that
        /// Sira is positive, and that the customer, ERP depot and WMS depot exist, plus the pending
        /// location for location-tracked depots; then it may move Sira to the next free number.
        /// Everything from the first stock movement to the description row runs in one transaction,
        /// and after Commit the method returns evrak as JSON.
        /// </summary>
        public DefaultReturn KaydetLokal(Evrak evrak, List<SrcEvrak> dsevrak, List<Srcsiparis> dssiparis, EvrakAciklamalari evrakAciklamalari)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;

                    // These cards are reused: mikarihareket and siparishareketleri are filled
                    // again for each row of dsevrak instead of being created per row.
                    var tedarikcikart = new WelmeVia.MIKRO.Ortak.CARI_HESAPLAR();
                    var stokkart = new WelmeVia.MIKRO.Ortak.STOKLAR();
                    var depolarkart = new WelmeVia.MIKRO.Ortak.DEPOLAR();
                    var adreskart = new WelmeVia.MIKRO.Ortak.CARI_HESAP_ADRESLERI();
                    var mikarihareket = new WelmeVia.MIKRO.Ortak.STOK_HAREKETLERI();
                    var siparishareketleri = new WelmeVia.MIKRO.Ortak.SIPARISLER();
                    var partilotkart = new WelmeVia.MIKRO.Ortak.PARTILOT();
                    var evrakaciklamasi = new WelmeVia.MIKRO.Ortak.EVRAK_ACIKLAMALARI();
                    var barkodtanimlari = new WelmeVia.MIKRO.Ortak.BARKOD_TANIMLARI();
                    var bedenhareketleri = new WelmeVia.MIKRO.Ortak.BEDEN_HAREKETLERI();
                    var mdleirsaliyedetaylari = new WelmeVia.MIKRO.Ortak.E_IRSALIYE_DETAYLARI();


                    // depolardt and lokasyonkart keep the depot's WMS settings and pending
                    // location read below, and the loop reuses them for every row's location
                    // movement.
                    var depolardt = new DalleDex.WMS.Kartlar.REEL_DEPOLAR(cmd);
                    var lokasyonkart = new DalleDex.WMS.Kartlar.REEL_LOKASYON(cmd);
                    var mdllokasyonhareketi = new DalleDex.WMS.Evraklar.REEL_LOKASYONHAREKETLERI(cmd);

                    //EVRAK HAREKET MİKTARI 0

                    if (dsevrak.Count == 0)
                    {
                        // An empty line list is refused before anything is read or written.
                        dr.Basarili = false;
                        dr.Sonuc = "Kayıt Edilecek Evrak Bulunamadı!";
                        return dr;
                    }

                    // SİRA NUMARASI 0 

                    if (!(Tools.Tamsayi(evrak.Sira) > 0))
                    {
                        // Sira must convert to a number above zero; 0 or a negative value stops
                        // the save.
                        dr.Basarili = false;
                        dr.Sonuc = "Evrak Sıra No Belirtiniz!";
                        return dr;
                    }

                    // CARI KONTROLU

                    if (tedarikcikart.ReadData(cmd, Tools.getstring( evrak.Carikodu), o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.Kodla).Basarili == false)
                    {
                        // tedarikcikart stays filled after this read; its cari_odemeplan_no
                        // becomes the default payment plan of each movement.
                        dr.Basarili = false;
                        dr.Sonuc = "Geçersiz Cari!" + Environment.NewLine + "Cari Seçiniz!";
                        return dr;
                    }

                    //DEPO KONTROLU

                    if (depolarkart.ReadData(cmd, Tools.Tamsayi(evrak.Depono), o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.Kodla).Basarili == false)
                    {
                        // This checks the ERP depot card; the WMS depot row is read separately
                        // just below, and both must exist.
                        dr.Basarili = false;
                        dr.Sonuc = "Geçersiz Depo!" + Environment.NewLine + "Depo Seçiniz!";
                        return dr;
                    }
                    // DEPO LOKASYON TAKİPLİ İSE BEKLEYEN LOKASYON VARMI

                    cmd.CommandText = "select  * from REEL_DEPOLAR with (nolock) where depo_no=@depo_no ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@depo_no", evrak.Depono);


                    // These are the same WMS depot and pending location checks as in EkleLokal,
                    // run again here so the save does not depend on earlier Ekle calls.
                    if (depolardt.ReadData(cmd) == false)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Depo Tanımı Gecersiz!";
                        return dr;
                    }



                    if (depolardt.depo_lokasyontakibi == true)
                    {
                        if (string.IsNullOrEmpty(depolardt.depo_bekleyenlokasyon) == false)
                        {
                            cmd.CommandText = "select  * from REEL_LOKASYON with (nolock) where ls_depo=@ls_depo and ls_lokasyon=@ls_lokasyon ";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@ls_depo", evrak.Depono);
                            cmd.Parameters.AddWithValue("@ls_lokasyon", depolardt.depo_bekleyenlokasyon);
                            if (lokasyonkart.ReadData(cmd) == false)
                            {
                                dr.Basarili = false;
                                dr.Sonuc = "Lokasyon Gecersiz Bu Depo Bu Lakasyon Yok";
                                return dr;
                            }
                        }
                        else
                        {
                            dr.Basarili = false;
                            dr.Sonuc = "Lokasyon Takipli Depoda Giriş Lokasyonu Belitriniz !";
                            return dr;
                        }
                    }


                    // SERİ NO'YA GORE KAYIT VAR MI

                    cmd.CommandText = "Select * from STOK_HAREKETLERI with (nolock) where sth_evrakno_seri = @seri and sth_evrakno_sira = @sira and sth_evraktip = 1 and sth_tip=1";
                    // Finds existing stock movements with this series and number under evraktip 1
                    // and tip 1, the same values the inserts below write.
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@seri", Tools.getstring( evrak.Seri));
                    cmd.Parameters.AddWithValue("@sira", Tools.Tamsayi(evrak.Sira));
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dtEvraklar = new DataTable();
                    da.Fill(dtEvraklar);

                    // EVRAK NO DAHA ONCE KULLANILMAMIŞ MI

                    dr.Basarili = true;
                    if (dr.Basarili == false)
                    {
                        return dr;
                    }

                    // The table is copied through a JSON round trip and only its row count is
                    // used: any row means the number is already taken.
                    DataTable dtEvraklarList = JsonConvert.DeserializeObject<DataTable>(Tools.tojson(dtEvraklar));
                    if (dtEvraklarList.Rows.Count > 0)
                    {
                        // A taken number is replaced by one above the highest number in the
                        // series; for example, series A with requested 5 already used and a
                        // highest number of 7 gives Sira 8. This runs before the transaction, and
                        // the caller sees the new Sira through the evrak JSON returned at the end.
                        cmd.CommandText = "select isnull(max(sth_evrakno_sira),0) + 1 from STOK_HAREKETLERI with (nolock) where sth_evrakno_seri = @seri and sth_evraktip = 1 and sth_tip=1";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@seri", Tools.getstring( evrak.Seri));
                        evrak.Sira = Tools.Tamsayi(cmd.ExecuteScalar());
                    }

                    // The transaction starts only after all reads and checks. It is attached to
                    // cmd, so every later query and insert through this command is part of it, and
                    // each failure path below calls Rollback before returning.
                    SqlTransaction tr = cmd.Connection.BeginTransaction();
                    cmd.Transaction = tr;

                    // HAREKET TABLOSUNA GERİ DÖNEN DEĞERLER YAZILIYOR.
                    mikarihareket.Temizle();

                    // Fixed header values for every line: movement tip 1, cins 0, evraktip 1,
                    // currency kind 0 with rate 1, and the first discount flag at 0 with the other
                    // nine at 1.
                    mikarihareket.sth_fileid = 16;
                    mikarihareket.sth_create_user = o.session.erp.erpuserno;
                    mikarihareket.sth_lastup_user = o.session.erp.erpuserno;
                    mikarihareket.sth_create_date = DateTime.Now;
                    mikarihareket.sth_lastup_date = DateTime.Now;
                    // Only the date part of Tarih is kept; the document date below does the same
                    // with TeslimTarihi.
                    mikarihareket.sth_tarih = Tools.getdate(evrak.Tarih).Date;
                    mikarihareket.sth_tip = 1;
                    mikarihareket.sth_cins = 0;

                    // Tur 1 sets sth_normal_iade to 1, and every other Tur value gives 0.
                    if (Tools.getbyte(evrak.Tur) == 1)
                    {
                        mikarihareket.sth_normal_iade = 1;
                    }
                    else
                    {
                        mikarihareket.sth_normal_iade = 0;
                    }

                    mikarihareket.sth_evraktip = 1;
                    mikarihareket.sth_evrakno_seri = Tools.getstring( evrak.Seri);
                    mikarihareket.sth_evrakno_sira = Tools.Tamsayi(evrak.Sira);
                    mikarihareket.sth_belge_no = Tools.getstring( evrak.Belgeno);
                    mikarihareket.sth_belge_tarih = Tools.getdate(evrak.TeslimTarihi).Date;

                    mikarihareket.sth_isk_mas1 = 0;
                    mikarihareket.sth_isk_mas2 = 1;
                    mikarihareket.sth_isk_mas3 = 1;
                    mikarihareket.sth_isk_mas4 = 1;
                    mikarihareket.sth_isk_mas5 = 1;
                    mikarihareket.sth_isk_mas6 = 1;
                    mikarihareket.sth_isk_mas7 = 1;
                    mikarihareket.sth_isk_mas8 = 1;
                    mikarihareket.sth_isk_mas9 = 1;
                    mikarihareket.sth_isk_mas10 = 1;

                    mikarihareket.sth_cari_kodu = Tools.getstring(evrak.Carikodu);
                    mikarihareket.sth_cari_cinsi = 0;
                    // The customer group number comes from Dovizgrubu, converted with
                    // Tools.getbyte.
                    mikarihareket.sth_cari_grup_no = Tools.getbyte(evrak.Dovizgrubu);
                    mikarihareket.sth_har_doviz_cinsi = 0;
                    mikarihareket.sth_har_doviz_kuru = 1;
                    decimal _doviz = 0;
                    cmd.CommandText = "select dbo.fn_KurBul(getdate(), @p, 2)";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@p", o.session.erp.alternatifdoviz);
                    _doviz = TeldaRia.Tools.getdeci(cmd.ExecuteScalar());
                    // The alternative currency rate is looked up for the document date using the
                    // session's alternatifdoviz and kurhesapsekli.
                    mikarihareket.sth_alt_doviz_kuru = TeldaRia.Tools.KurBul(cmd, o.session.erp.alternatifdoviz, mikarihareket.sth_tarih, Tools.Tamsayi(o.session.erp.kurhesapsekli));
                    mikarihareket.sth_stok_doviz_cinsi = 0;
                    mikarihareket.sth_stok_doviz_kuru = 1;
                    // The payment plan defaults to the customer card's plan; a row linked to an
                    // order replaces it with the order's sip_opno.
                    mikarihareket.sth_odeme_op = tedarikcikart.cari_odemeplan_no;
                    // satirno numbers the movements from 0 and goes up once per saved row, either
                    // at the end of the loop or just before the early continue in the pallet
                    // branch.
                    int satirno = 0;

                    foreach (SrcEvrak mdlevrakdetay in dsevrak)
                    {
                        // HAREKET STOK KONTROLU

                        if (stokkart.ReadData(cmd, Tools.getstring(mdlevrakdetay.stokkodu), o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.Kodla).Basarili == false)
                        {
                            // Each row's stock is read again inside the transaction, so stokkart
                            // holds the current row's card for the unit and lot steps below; an
                            // unknown code rolls back the rows already inserted.
                            tr.Rollback();
                            dr.Basarili = false;
                            dr.Sonuc = "Geçersiz Stok Kodu: " + Tools.getstring(mdlevrakdetay.stokkodu);
                            return dr;
                        }

                        // MİKTAR KONTROLU

                        if (Tools.getdeci(mdlevrakdetay.miktar) <= 0)
                        {
                            // A row with zero or negative quantity aborts the whole save,
                            // including rows already written in this transaction.
                            tr.Rollback();
                            dr.Basarili = false;
                            dr.Sonuc = "Miktar 0 olamaz!";
                            return dr;
                        }

                        // CEVRILEN MIKTAR HESAPLANIYOR AGIRLIKLAR HESAPLANIYOR
                        decimal birim_katsayi = 1;

                        // Weights default to unit 1. birimpointer 2, 3 or 4 switches weight, tare
                        // and factor to that unit, and any other pointer keeps factor 1. Net
                        // weight is unit weight times quantity and gross weight adds the tare:
                        // weight 2, tare 0.5 and quantity 4 give net 8 and gross 10.
                        mikarihareket.sth_netagirlik = stokkart.sto_birim1_agirlik * Tools.getdeci(mdlevrakdetay.miktar);
                        mikarihareket.sth_brutagirlik = (stokkart.sto_birim1_agirlik + stokkart.sto_birim1_dara) * Tools.getdeci(mdlevrakdetay.miktar);

                        switch (mdlevrakdetay.birimpointer)
                        {
                            case 2:
                                // Math.Abs drops the sign of the stored factor, so a unit 2 factor
                                // of -12 gives 12, and 5 entered units then become sth_miktar 60.
                                birim_katsayi = Math.Abs(stokkart.sto_birim2_katsayi);
                                mikarihareket.sth_netagirlik = stokkart.sto_birim2_agirlik * Tools.getdeci(mdlevrakdetay.miktar);
                                mikarihareket.sth_brutagirlik = (stokkart.sto_birim2_agirlik + stokkart.sto_birim2_dara) * Tools.getdeci(mdlevrakdetay.miktar);
                                break;
                            case 3:
                                birim_katsayi = Math.Abs(stokkart.sto_birim3_katsayi);
                                mikarihareket.sth_netagirlik = stokkart.sto_birim3_agirlik * Tools.getdeci(mdlevrakdetay.miktar);
                                mikarihareket.sth_brutagirlik = (stokkart.sto_birim3_agirlik + stokkart.sto_birim3_dara) * Tools.getdeci(mdlevrakdetay.miktar);
                                break;
                            case 4:
                                birim_katsayi = Math.Abs(stokkart.sto_birim4_katsayi);
                                mikarihareket.sth_netagirlik = stokkart.sto_birim4_agirlik * Tools.getdeci(mdlevrakdetay.miktar);
                                mikarihareket.sth_brutagirlik = (stokkart.sto_birim4_agirlik + stokkart.sto_birim4_dara) * Tools.getdeci(mdlevrakdetay.miktar);
                                break;
                        }


                        // HAREKET DEĞERLERİ DOLDURULUYOR
                        mikarihareket.sth_Guid = Guid.NewGuid();
                        mikarihareket.sth_stok_kod = Tools.getstring( mdlevrakdetay.stokkodu);
                        mikarihareket.sth_satirno = satirno;
                        // The stored quantity is converted (entered quantity times factor), while
                        // the order update and the location movement below use the entered
                        // quantity.
                        mikarihareket.sth_miktar = Tools.getdeci(mdlevrakdetay.miktar) * birim_katsayi;
                        mikarihareket.sth_birim_pntr = Tools.getbyte(mdlevrakdetay.birimpointer);
                        // Tur 12 saves the row tax-free, with the document's IhrKodu as export
                        // code and foreign trade type 3. Tur 2 sets foreign trade type 2 and keeps
                        // the row's tax pointer and amount, as other types do.
                        if (evrak.Tur == 12)
                        {
                            mikarihareket.sth_vergi_pntr = 0;
                            mikarihareket.sth_vergi = 0;
                            mikarihareket.sth_vergisiz_fl = true;
                            mikarihareket.sth_exim_kodu = evrak.IhrKodu;
                            mikarihareket.sth_disticaret_turu = 3;
                            mikarihareket.sth_oivvergisiz_fl = true;
                            mikarihareket.sth_otvvergisiz_fl = true;
                        }
                        else
                        {
                            if (evrak.Tur == 2)
                            {
                                mikarihareket.sth_disticaret_turu = 2;
                            }
                            mikarihareket.sth_vergi_pntr = Tools.getbyte(mdlevrakdetay.vergipointer);
                            mikarihareket.sth_vergi = Tools.getdeci(mdlevrakdetay.vergi);
                        }

                        // Lot-tracked stock (sto_detay_takip 1 or 2) needs a lot code on the row.
                        // If no PARTILOT card exists for this stock, code and number, one is
                        // created inside the transaction.
                        if (stokkart.sto_detay_takip == 1 || stokkart.sto_detay_takip == 2)
                        {
                            if (Tools.isNullorEmpty(mdlevrakdetay.parti) == true)
                            {
                                dr.Basarili = false;
                                dr.Sonuc = Tools.FormatWith("{0} - {1} ", mdlevrakdetay.stokkodu, mdlevrakdetay.stokismi) + Environment.NewLine + "Parti Kodu Tanımsız";
                                tr.Rollback();
                                return dr;
                            }

                            cmd.CommandText = "select * from PARTILOT with (nolock) where pl_stokkodu=@stok and pl_partikodu=@partikodu and pl_lotno=@lotno";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@stok", mdlevrakdetay.stokkodu);
                            cmd.Parameters.AddWithValue("@partikodu", mdlevrakdetay.parti);
                            cmd.Parameters.AddWithValue("@lotno", mdlevrakdetay.lotno);
                            if (partilotkart.ReadData(cmd, o.session.erp.erpversiyon).Basarili == false)
                            {
                                partilotkart.pl_lastup_date = partilotkart.pl_create_date = DateTime.Now;
                                partilotkart.pl_create_user = partilotkart.pl_lastup_user = o.session.erp.erpuserno;
                                partilotkart.pl_lotno = mdlevrakdetay.lotno;
                                partilotkart.pl_partikodu = mdlevrakdetay.parti;
                                // pl_RECid_RECno is set to the negated ERP user number, and the
                                // RECno that Insert returns in Sonuc is stored on the card
                                // afterwards.
                                partilotkart.pl_RECid_RECno = o.session.erp.erpuserno * -1;
                                partilotkart.pl_Guid = Guid.NewGuid();
                                partilotkart.pl_fileid = 153;
                                partilotkart.pl_stokkodu = mdlevrakdetay.stokkodu;
                                dr = partilotkart.Insert(cmd, o);
                                // A failed lot card insert replaces Sonuc with a message naming
                                // the stock, and the transaction is rolled back.
                                if (dr.Basarili == false)
                                {
                                    dr.Basarili = false;
                                    dr.Sonuc = Tools.FormatWith("{0} - {1} ", mdlevrakdetay.stokkodu, mdlevrakdetay.stokismi) + Environment.NewLine + "Parti Kartı Açılamadı";
                                    tr.Rollback();
                                    return dr;
                                }
                                else
                                {
                                    partilotkart.pl_RECno = Tools.Tamsayi(dr.Sonuc);
                                }

                            }
                        }

                        // Only rows whose UrunDurumu text is Sağlam (set by EkleLokal for
                        // UrunDurumu 0) get the depot as entry depot; the exit depot is set for
                        // every row.
                        if (mdlevrakdetay.UrunDurumu == "Sağlam")
                        {
                            mikarihareket.sth_giris_depo_no = Tools.Tamsayi(evrak.Depono);
                        }

                        mikarihareket.sth_cikis_depo_no = Tools.Tamsayi(evrak.Depono);
                        mikarihareket.sth_malkbl_sevk_tarihi = Tools.getdate(evrak.Tarih).Date;
                        // Address numbers above 1 are kept; 0, 1 or negative values give 1.
                        if (Tools.Tamsayi(evrak.AdresNo) > 1)
                        {
                            mikarihareket.sth_adres_no = Tools.Tamsayi(evrak.AdresNo);
                        }
                        else
                        {
                            mikarihareket.sth_adres_no = 1;
                        }
                        mikarihareket.sth_parti_kodu = mdlevrakdetay.parti;
                        mikarihareket.sth_lot_no = mdlevrakdetay.lotno;
                        mikarihareket.sth_aciklama = Tools.getstring( mdlevrakdetay.SatirAciklama);
                        // The row's pallet barcode is stored in sth_HareketGrupKodu1.
                        mikarihareket.sth_HareketGrupKodu1 = Tools.getstring( mdlevrakdetay.paletbarkodu);
                        // The line amount is scaled by the same unit factor as the quantity.
                        mikarihareket.sth_tutar = Tools.getdeci(mdlevrakdetay.tutar) * birim_katsayi;
                        // Discounts cascade: each is Tools.YuzdeBul of the amount left after the
                        // earlier discounts. So isk2 is taken on tutar minus iskonto1, isk3 on
                        // tutar minus iskonto1 and iskonto2, and so on up to isk6.
                        mikarihareket.sth_iskonto1 = Tools.YuzdeBul(mikarihareket.sth_tutar, mdlevrakdetay.isk1yuzde);
                        mikarihareket.sth_iskonto2 = Tools.YuzdeBul((mikarihareket.sth_tutar - mikarihareket.sth_iskonto1), mdlevrakdetay.isk2yuzde);
                        mikarihareket.sth_iskonto3 = Tools.YuzdeBul((mikarihareket.sth_tutar - mikarihareket.sth_iskonto1 - mikarihareket.sth_iskonto2), mdlevrakdetay.isk3yuzde);
                        mikarihareket.sth_iskonto4 = Tools.YuzdeBul((mikarihareket.sth_tutar - mikarihareket.sth_iskonto1 - mikarihareket.sth_iskonto2 - mikarihareket.sth_iskonto3), mdlevrakdetay.isk4yuzde);
                        mikarihareket.sth_iskonto5 = Tools.YuzdeBul((mikarihareket.sth_tutar - mikarihareket.sth_iskonto1 - mikarihareket.sth_iskonto2 - mikarihareket.sth_iskonto3 - mikarihareket.sth_iskonto4), mdlevrakdetay.isk5yuzde);
                        mikarihareket.sth_iskonto6 = Tools.YuzdeBul((mikarihareket.sth_tutar - mikarihareket.sth_iskonto1 - mikarihareket.sth_iskonto2 - mikarihareket.sth_iskonto3 - mikarihareket.sth_iskonto4 - mikarihareket.sth_iskonto5), mdlevrakdetay.isk6yuzde);

                        // siparishareketleri.Temizle runs for every row before the optional order
                        // read, and the sip_Guid check further down depends on the card's state
                        // after these two steps.
                        siparishareketleri.Temizle();
                        // Only MikroErp16 and MikroErp16v037 link a row to an order, and both
                        // branches do the same thing. They read the order row by sipguid and, when
                        // it is found, multiply tutar by the order's currency rate and copy its
                        // guid, project, cost centres, salesperson, payment plan and delivery
                        // date. Other ERP versions save the row without order data.
                        if (TeldaRia.enumarations.ErpVersions.MikroErp16 == o.session.erp.erpversiyon)
                        {
                            if (siparishareketleri.ReadData(cmd, Tools.getguid(mdlevrakdetay.sipguid), o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.Guidiledata).Basarili == true)
                            {
                                mikarihareket.sth_har_doviz_cinsi = 0;
                                mikarihareket.sth_har_doviz_kuru = 1;
                                mikarihareket.sth_tutar = mikarihareket.sth_tutar * siparishareketleri.sip_doviz_kuru;
                                mikarihareket.sth_sip_uid = siparishareketleri.sip_Guid;
                                mikarihareket.sth_proje_kodu = siparishareketleri.sip_projekodu;
                                mikarihareket.sth_cari_srm_merkezi = siparishareketleri.sip_cari_sormerk;
                                mikarihareket.sth_stok_srm_merkezi = siparishareketleri.sip_stok_sormerk;
                                mikarihareket.sth_plasiyer_kodu = siparishareketleri.sip_satici_kod;
                                mikarihareket.sth_odeme_op = siparishareketleri.sip_opno;
                                mikarihareket.sth_teslim_tarihi = siparishareketleri.sip_teslim_tarih;
                            }
                        }
                        else if (TeldaRia.enumarations.ErpVersions.MikroErp16v037 == o.session.erp.erpversiyon)
                        {
                            if (siparishareketleri.ReadData(cmd, Tools.getguid(mdlevrakdetay.sipguid), o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.Guidiledata).Basarili == true)
                            {
                                mikarihareket.sth_har_doviz_cinsi = 0;
                                mikarihareket.sth_har_doviz_kuru = 1;
                                mikarihareket.sth_tutar = mikarihareket.sth_tutar * siparishareketleri.sip_doviz_kuru;
                                mikarihareket.sth_sip_uid = siparishareketleri.sip_Guid;
                                mikarihareket.sth_proje_kodu = siparishareketleri.sip_projekodu;
                                mikarihareket.sth_cari_srm_merkezi = siparishareketleri.sip_cari_sormerk;
                                mikarihareket.sth_stok_srm_merkezi = siparishareketleri.sip_stok_sormerk;
                                mikarihareket.sth_plasiyer_kodu = siparishareketleri.sip_satici_kod;
                                mikarihareket.sth_odeme_op = siparishareketleri.sip_opno;
                                mikarihareket.sth_teslim_tarihi = siparishareketleri.sip_teslim_tarih;
                            }
                        }
                        // INSERT FONKSYONUNA GÖNDERİLİYOR.
                        dr = mikarihareket.Insert(cmd, o);
                        // Sonuc of the insert holds the new RECno, which is kept on the card; a
                        // failed insert rolls back and returns the insert's own result.
                        if (dr.Basarili)
                        {
                            mikarihareket.sth_RECno = Tools.Tamsayi(dr.Sonuc);
                        }
                        else
                        {
                            tr.Rollback();
                            return dr;
                        }

                        //SİPARİŞ SATIRLARI GÜNCELLENİYOR EĞER SİPARİŞ İLE İLİŞKİLENDİRİLMİŞ İSE.

                        if (o.session.erp.erpversiyon == TeldaRia.enumarations.ErpVersions.MikroErp16 || o.session.erp.erpversiyon == TeldaRia.enumarations.ErpVersions.MikroErp16v037)
                        {
                            // For the same two versions, an order row with a non-empty sip_Guid
                            // gets the entered quantity added to sip_teslim_miktar, inside the
                            // transaction.
                            if (siparishareketleri.sip_Guid != Guid.Empty)
                            {
                                cmd.CommandText = "update SIPARISLER set sip_teslim_miktar=sip_teslim_miktar + @miktar where sip_Guid=@sip_Guid";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@sip_Guid", siparishareketleri.sip_Guid);
                                cmd.Parameters.AddWithValue("@miktar", Tools.getdeci(mdlevrakdetay.miktar));
                                cmd.ExecuteNonQuery();
                            }
                        }
                        // lokasyon takibi var ise
                        if (depolardt.depo_lokasyontakibi == true && mikarihareket.sth_giris_depo_no == depolardt.depo_no)
                        {
                            // Location movements are written only for location-tracked depots and
                            // rows whose entry depot equals the WMS depot number, which ties them
                            // to the entry depot set above. A row with a pallet barcode reuses a
                            // movement already recorded for that pallet; a row without one gets a
                            // new movement built from its own fields.
                            if (Tools.getstring(mdlevrakdetay.paletbarkodu) != string.Empty)
                            {
                                // Palet Barkodu Varmı

                                cmd.CommandText = "SELECT top 1 * FROM REEL_LOKASYONHAREKETLERI with (nolock) where lsh_paletbarkodu=@lsh_paletbarkodu";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@lsh_paletbarkodu", Tools.getstring(mdlevrakdetay.paletbarkodu));
                                // When the pallet has an earlier movement, the first row the query
                                // returns is kept. Its quantity sign is flipped, and it is written
                                // again as an exit from the pending location with a new guid and
                                // this stock movement's guid; a pallet stored with 40 yields -40,
                                // whatever the row's own quantity. The continue skips the end of
                                // the loop, so satirno goes up here. A pallet barcode with no
                                // earlier movement writes no location movement.
                                if (mdllokasyonhareketi.ReadData(cmd))
                                {
                                    mdllokasyonhareketi.lsh_createdate = DateTime.Now;
                                    mdllokasyonhareketi.lsh_createuser = o.session.userid;
                                    mdllokasyonhareketi.lsh_depono = evrak.Depono;
                                    mdllokasyonhareketi.lsh_evraktipi = (int)ReelClassLibrary.ORTAK.ENUM.StokHareketEvrakTipField.StokHareketEvrakTip__SatisIrsaliyesi;
                                    mdllokasyonhareketi.lsh_guid = Guid.NewGuid();
                                    mdllokasyonhareketi.lsh_harekettipi = (int)LokasyonHareketleriHareketTipi.Cikis;
                                    mdllokasyonhareketi.lsh_lokasyonid = lokasyonkart.ls_id;
                                    mdllokasyonhareketi.lsh_miktar *= (-1);
                                    mdllokasyonhareketi.lsh_paletbarkodu = mdlevrakdetay.paletbarkodu;
                                    mdllokasyonhareketi.lsh_tarih = DateTime.Now.Date;
                                    mdllokasyonhareketi.lsh_sthguid = mikarihareket.sth_Guid;
                                    dr = mdllokasyonhareketi.Insert(cmd);
                                    satirno++;
                                    continue;
                                }
                            }
                            else
                            {
                                //lokasyondan çıkartma yapılıyor

                                mdllokasyonhareketi.Temizle();
                                // Without a pallet, the exit is the row's entered quantity made
                                // negative (7 becomes -7), tagged with size and colour pointers,
                                // serial number, expiry date, lot and the stock movement's guid.
                                mdllokasyonhareketi.lsh_tarih = DateTime.Now.Date;
                                mdllokasyonhareketi.lsh_beden = Tools.Tamsayi(mdlevrakdetay.bedenpointer);
                                mdllokasyonhareketi.lsh_createdate = DateTime.Now;
                                mdllokasyonhareketi.lsh_createuser = o.session.userid;
                                mdllokasyonhareketi.lsh_depono = evrak.Depono;
                                mdllokasyonhareketi.lsh_evraktipi = (int)ReelClassLibrary.ORTAK.ENUM.StokHareketEvrakTipField.StokHareketEvrakTip__SatisIrsaliyesi;
                                mdllokasyonhareketi.lsh_guid = Guid.NewGuid();
                                mdllokasyonhareketi.lsh_harekettipi = (int)LokasyonHareketleriHareketTipi.Cikis;
                                mdllokasyonhareketi.lsh_lokasyonid = lokasyonkart.ls_id;

                                mdllokasyonhareketi.lsh_miktar = mdlevrakdetay.miktar * (-1);
                                mdllokasyonhareketi.lsh_renk = Tools.Tamsayi(mdlevrakdetay.renkpointer);
                                mdllokasyonhareketi.lsh_serino = Tools.getstring(mdlevrakdetay.serino);
                                mdllokasyonhareketi.lsh_paletbarkodu = mdlevrakdetay.paletbarkodu;
                                mdllokasyonhareketi.lsh_skt = Tools.getdate(mdlevrakdetay.SKT);
                                mdllokasyonhareketi.lsh_stokkodu = mdlevrakdetay.stokkodu;
                                mdllokasyonhareketi.lsh_tarih = DateTime.Now.Date;
                                mdllokasyonhareketi.lsh_parti = mdlevrakdetay.parti;
                                mdllokasyonhareketi.lsh_lot = mdlevrakdetay.lotno;
                                mdllokasyonhareketi.lsh_sthguid = mikarihareket.sth_Guid;
                                dr = mdllokasyonhareketi.Insert(cmd);
                                // insert fonksyonuna gönderildi.
                            }
                        }
                        // Reached by every row that did not leave through the pallet continue.
                        satirno++;
                    }
                    // E İRSALİYE ANASINA REFERANS İÇİN INSERT EDİLİYOR.
                    mdleirsaliyedetaylari.Temizle();
                    // One e-dispatch detail row is inserted per document, keyed by the series and
                    // number written to the movement header, which equal evrak.Seri and Sira.
                    // Carrier, driver and printed document fields get blank strings, empty guids
                    // or Tools.bostarih values.
                    mdleirsaliyedetaylari.eir_fileid = 614;
                    mdleirsaliyedetaylari.eir_create_user = o.session.erp.erpuserno;
                    mdleirsaliyedetaylari.eir_create_date = DateTime.Now;
                    mdleirsaliyedetaylari.eir_lastup_user = o.session.erp.erpuserno;
                    mdleirsaliyedetaylari.eir_lastup_date = DateTime.Now;
                    mdleirsaliyedetaylari.eir_evrak_tip = 1;
                    mdleirsaliyedetaylari.eir_tipi = 3;
                    mdleirsaliyedetaylari.eir_uuid = Guid.NewGuid().ToString();
                    mdleirsaliyedetaylari.eir_evrakno_sira = mikarihareket.sth_evrakno_sira;
                    mdleirsaliyedetaylari.eir_evrakno_seri = mikarihareket.sth_evrakno_seri;
                    mdleirsaliyedetaylari.eir_tasiyici_firma_kodu = "";
                    mdleirsaliyedetaylari.eir_tasiyici_dorse_plaka1 = "";
                    mdleirsaliyedetaylari.eir_tasiyici_dorse_plaka2 = "";
                    mdleirsaliyedetaylari.eir_toptanci_firma_kodu = "";
                    mdleirsaliyedetaylari.eir_bayi_firma_kodu = "";
                    mdleirsaliyedetaylari.eir_tasiyici_arac_plaka = "";
                    mdleirsaliyedetaylari.eir_sofor_adi = "";
                    mdleirsaliyedetaylari.eir_sofor_soyadi = "";
                    mdleirsaliyedetaylari.eir_sofor_tckn = "";
                    mdleirsaliyedetaylari.eir_sofor_uid = Guid.Empty;
                    mdleirsaliyedetaylari.eir_sofor2_adi = "";
                    mdleirsaliyedetaylari.eir_sofor2_soyadi = "";
                    mdleirsaliyedetaylari.eir_sofor2_tckn = "";
                    mdleirsaliyedetaylari.eir_sofor2_uid = Guid.Empty;
                    mdleirsaliyedetaylari.eir_matbu_belgeno = "";
                    mdleirsaliyedetaylari.eir_matbu_tarih = Tools.bostarih(DateTime.Now);
                    mdleirsaliyedetaylari.eir_tip = 1;
                    mdleirsaliyedetaylari.eir_baslama_zamani = Tools.bostarih(DateTime.Now);
                    mdleirsaliyedetaylari.eir_bitis_zamani = Tools.bostarih(DateTime.Now);
                    mdleirsaliyedetaylari.eir_Guid = Guid.NewGuid();

                    dr = mdleirsaliyedetaylari.Insert(cmd, o);
                    // A failure here undoes every movement, lot card, order update and location
                    // movement written so far.
                    if (dr.Basarili == false)
                    {
                        tr.Rollback();
                        return dr;
                    }
                    //EVRAK AÇIKLAMALARI EKLENİYOR

                    cmd.CommandText = "delete EVRAK_ACIKLAMALARI where egk_dosyano=16 and egk_hareket_tip=0 and egk_evr_tip=13 and egk_evr_seri=@seri and egk_evr_sira=@sira";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@seri", Tools.getstring( evrak.Seri));
                    cmd.Parameters.AddWithValue("@sira", Tools.Tamsayi(evrak.Sira) );
                    cmd.ExecuteNonQuery();

                    evrakaciklamasi.Temizle();
                    // A single EVRAK_ACIKLAMALARI row carries the ten description lines of
                    // evrakAciklamalari, each passed through Tools.getstring, under the document's
                    // series and its possibly moved Sira.
                    evrakaciklamasi.egk_fileid = 66;
                    evrakaciklamasi.egk_create_date = DateTime.Now;
                    evrakaciklamasi.egk_create_user = o.session.erp.erpuserno;
                    evrakaciklamasi.egk_lastup_date = DateTime.Now;
                    evrakaciklamasi.egk_lastup_user = o.session.erp.erpuserno;
                    evrakaciklamasi.egk_dosyano = 16;
                    evrakaciklamasi.egk_hareket_tip = 1;
                    evrakaciklamasi.egk_evr_tip = 1;
                    evrakaciklamasi.egk_evr_seri = Tools.getstring( evrak.Seri);
                    evrakaciklamasi.egk_evr_sira = Tools.Tamsayi(evrak.Sira);
                    evrakaciklamasi.egk_evracik1 = Tools.getstring( evrakAciklamalari.aciklama1);
                    evrakaciklamasi.egk_evracik2 = Tools.getstring( evrakAciklamalari.aciklama2);
                    evrakaciklamasi.egk_evracik3 = Tools.getstring( evrakAciklamalari.aciklama3);
                    evrakaciklamasi.egk_evracik4 = Tools.getstring( evrakAciklamalari.aciklama4);
                    evrakaciklamasi.egk_evracik5 = Tools.getstring( evrakAciklamalari.aciklama5);
                    evrakaciklamasi.egk_evracik6 = Tools.getstring( evrakAciklamalari.aciklama6);
                    evrakaciklamasi.egk_evracik7 = Tools.getstring( evrakAciklamalari.aciklama7);
                    evrakaciklamasi.egk_evracik8 = Tools.getstring( evrakAciklamalari.aciklama8);
                    evrakaciklamasi.egk_evracik9 = Tools.getstring( evrakAciklamalari.aciklama9);
                    evrakaciklamasi.egk_evracik10 = Tools.getstring( evrakAciklamalari.aciklama10);
                    evrakaciklamasi.egk_Guid = Guid.NewGuid();
                    dr = evrakaciklamasi.Insert(cmd, o);
                    if (dr.Basarili == true)
                    {
                        evrakaciklamasi.egk_RECno = Tools.Tamsayi(dr.Sonuc);
                    }
                    else
                    {
                        tr.Rollback();
                        return dr;
                    }
                    // Commit is reached only after the e-dispatch and description inserts have
                    // succeeded.
                    tr.Commit();

                    // dr still holds the description insert result at this point; it is replaced
                    // with evrak so the caller sees the Sira actually used.
                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(evrak);
                }
            }
            catch (Exception ex)
            {
                // An exception after BeginTransaction leaves the transaction uncommitted.
                // Disposing the connection in the using block then lets SQL Server roll it back,
                // and the caller gets the exception text.
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }

            return dr;
        }
        /// <summary>
        /// Depot name by number, locally from DEPOLAR_MDL.DepoAdi or through the DepoAdi route.
        /// </summary>
        public DefaultReturn DepoAdi(int depono)
        {
            DefaultReturn dr = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                dr = DepoAdiLokal(depono);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath+ "apireel/api_153_GirisIrsaliyesi/DepoAdi", new List<string>() { Tools.getstring(depono) }, session, GetType().ToString());
            }

            return dr;
        }

        public DefaultReturn DepoAdiLokal(int depono)
        {
            DefaultReturn dr = new DefaultReturn();

            var depolardal = new MIKRO.MDL.DEPOLAR_MDL();
            dr = depolardal.DepoAdi(o, depono);

            return dr;

        }
        /// <summary>
        /// Passes straight to the parameter model, with no local or remote switch of its own.
        /// </summary>
        public DefaultReturn MenuParametreleri(int menuNo)
        {
            DefaultReturn dr = new DefaultReturn();

            dr = _mdlparametreler.MenuParametreleri(menuNo);

            return dr;
        }
        /// <summary>
        /// Print data for one document. Locally YazdirLokal runs the stored procedure; otherwise
        /// the api_157 Yazdir route is called with this type's short name from GetType().Name,
        /// while the other wrappers send the full name.
        /// </summary>
        public DefaultReturn Yazdir(string Seri, int Sira)
        {
            DefaultReturn dr = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                dr = YazdirLokal(Seri, Sira);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_157/Yazdir", new List<string>() { }, session, GetType().Name);
            }

            return dr;
        }
        public DefaultReturn YazdirLokal(string Seri, int Sira)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    // Here the database is switched on the connection before the command is
                    // created, which has the same effect as cmd.Connection.ChangeDatabase
                    // elsewhere.
                    conn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandTimeout = 0;

                    // reelsp_157_Yazdir gets the session user id with the series and number; all
                    // its result sets land in one DataSet, which is returned as a single JSON
                    // value.
                    cmd.CommandText = "exec reelsp_157_Yazdir @userid,@Seri,@Sira";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@Seri", Seri);
                    cmd.Parameters.AddWithValue("@Sira", Sira);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataSet ds = new DataSet();
                    da.Fill(ds);

                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(ds);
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
        /// Order lines for a list of order document numbers given as one string, plus order type
        /// and cins; locally the string goes to the procedure unchanged.
        /// </summary>
        public DefaultReturn SiparisDetay(string evraknolist, int SiparisTip, int cins)
        {
            DefaultReturn dr = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                dr = SiparisDetayLokal(evraknolist, SiparisTip, cins);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_157/SiparisDetay", new List<string>() { Tools.getstring(evraknolist), Tools.getstring(SiparisTip), Tools.getstring(cins) }, session, GetType().ToString());
            }

            return dr;
        }
        public DefaultReturn SiparisDetayLokal(string evraknolist, int SiparisTip, int cins)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring( o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    // Besides the user id, the procedure receives this type's full name and the
                    // fixed control name Stokaramalokal.
                    cmd.CommandText = "exec dbo.reelsp_157_siparisdetaylari @ns,@ctrl,@userid,@evraknolist,@SiparisTip,@cins";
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
                    dr.Basarili = true;
                    if (dr.Basarili == true)
                    {
                        // The table is turned into Srcsiparis objects through JSON, so only
                        // columns whose names match Srcsiparis properties survive before it is
                        // serialised again; Ekle and Kaydet receive this list as dssiparis.
                        List<Srcsiparis> src = JsonConvert.DeserializeObject<List<Srcsiparis>>(Tools.tojson(dt));
                        dr.Sonuc = Tools.tojson(src);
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
        /// <summary>
        /// Reads one order row by guid; remotely the guid is sent in its string form.
        /// </summary>
        public DefaultReturn SiparislerReadData(Guid SipGuid)
        {
            DefaultReturn dr = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                dr = SiparislerReadDataLokal(SipGuid);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_157/SiparislerReadData", new List<string>() { Tools.getstring(SipGuid) }, session, GetType().ToString());
            }

            return dr;
        }

        public DefaultReturn SiparislerReadDataLokal(Guid SipGuid)
        {
            DefaultReturn dr = new DefaultReturn();

            var mdlsiparisler = new ZallaNix.MIKRO.MDL.SIPARISLER_MDL();
            dr = mdlsiparisler.ReadData(o, SipGuid);

            return dr;
        }

        /// <summary>
        /// Asks for a document number for a series with the given stock movement type and cins;
        /// KaydetLokal still checks the number against existing movements when saving.
        /// </summary>
        public DefaultReturn EvrakSiraAl(string seri, STOKHAREKET_EVRAKTIP sthevraktip, STOKHAREKET_CINS sthcins)
        {
            DefaultReturn dr = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                dr = EvrakSiraAlLokal(seri, sthevraktip, sthcins);
            }
            else
            {
                // The enum values are converted with Tools.getstring before sending.
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_157/EvrakSiraAl", new List<string>() { Tools.getstring(seri), Tools.getstring(sthevraktip), Tools.getstring(sthcins) }, session, GetType().ToString());
            }

            return dr;
        }

        public DefaultReturn EvrakSiraAlLokal(string seri, STOKHAREKET_EVRAKTIP sthevraktip, STOKHAREKET_CINS sthcins)
        {
            DefaultReturn dr = new DefaultReturn();

            var mdlstokhareketler = new ZallaNix.MIKRO.MDL.STOK_HAREKETLERI_MDL();
            dr = mdlstokhareketler.EvrakSiraAl(o, seri, sthevraktip, sthcins);

            return dr;
        }
        #region models
        /// <summary>
        /// Document header sent by the client to Ekle and Kaydet. In KaydetLokal, Tur 1 sets
        /// sth_normal_iade 1, Tur 12 the tax-free export settings and Tur 2 foreign trade type 2;
        /// Sira may be changed in place when the number is taken.
        /// </summary>
        public class Evrak
        {
            /// <summary>
            /// Together with Sira and evraktip 1, identifies the movements that KaydetLokal checks
            /// for a number clash.
            /// </summary>
            public string Seri { get; set; }
            public int Sira { get; set; }
            public DateTime Tarih { get; set; }
            public DateTime TeslimTarihi { get; set; }
            /// <summary>
            /// Used both as the ERP depot number and as the WMS key in REEL_DEPOLAR and
            /// REEL_LOKASYON.
            /// </summary>
            public int Depono { get; set; }
            public string Carikodu { get; set; }
            public int Dovizgrubu { get; set; }
            public int Tur { get; set; }
            public string IhrKodu { get; set; }
            public string Belgeno { get; set; }
            /// <summary>
            /// Values up to 1 are saved as address 1.
            /// </summary>
            public int AdresNo { get; set; }
        }

        /// <summary>
        /// Open order line as returned by SiparisDetayLokal; EkleLokal picks a row by stock, lot
        /// and kalan above zero and copies its price, discounts and sipguid.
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
            /// <summary>
            /// Only rows with kalan above zero are used for pricing in EkleLokal.
            /// </summary>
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
        /// Document line built by EkleLokal and saved by KaydetLokal. DisplayName supplies column
        /// captions for data binding, and the fields marked Display(Order = -1) hold pointers,
        /// factors, ids and the order guid.
        /// </summary>
        public class SrcEvrak
        {
            [System.ComponentModel.DataAnnotations.Display(Order = -1)]
            public string id { get; set; }

            [DisplayName("Stok Kodu")]
            public string stokkodu { get; set; }
            [DisplayName("Stok İsmi")]
            public string stokismi { get; set; }
            /// <summary>
            /// Entered quantity in the chosen unit; KaydetLokal multiplies it by the absolute unit
            /// factor to get sth_miktar.
            /// </summary>
            [DisplayName("Miktar")]
            public decimal miktar { get; set; }
            /// <summary>
            /// Unit index: 2, 3 and 4 select the card's units 2 to 4 in KaydetLokal, and any other
            /// value counts as unit 1 with factor 1.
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
            /// <summary>
            /// Copied to lsh_skt of non-pallet location movements through Tools.getdate.
            /// </summary>
            [DisplayName("Son Kullanım Tarihi")]
            public DateTime SKT { get; set; }
            [System.ComponentModel.DataAnnotations.Display(Order = -1)]
            public int renkpointer { get; set; }
            [System.ComponentModel.DataAnnotations.Display(Order = -1)]
            public int bedenpointer { get; set; }
            /// <summary>
            /// A non-empty value makes KaydetLokal reuse the pallet's earlier location movement;
            /// the value is also saved as sth_HareketGrupKodu1.
            /// </summary>
            [DisplayName("PaletBarkodu")]
            public string paletbarkodu { get; set; }

            public decimal isk1yuzde { get; set; }
            public decimal isk2yuzde { get; set; }
            public decimal isk3yuzde { get; set; }
            [System.ComponentModel.DataAnnotations.Display(Order = -1)]
            public decimal isk4yuzde { get; set; }
            [System.ComponentModel.DataAnnotations.Display(Order = -1)]
            public decimal isk5yuzde { get; set; }
            [System.ComponentModel.DataAnnotations.Display(Order = -1)]
            public decimal isk6yuzde { get; set; }
            [DisplayName("Birim Fiyat")]
            public decimal birimfiyat { get; set; }
            [DisplayName("Tutar")]
            public decimal tutar { get; set; }
            [DisplayName("Vergi Tutar")]
            public decimal vergi { get; set; }
            [System.ComponentModel.DataAnnotations.Display(Order = -1)]
            public decimal vergipointer { get; set; }
            [DisplayName("Vergi(%)")]
            public decimal vergiyuzde { get; set; }
            /// <summary>
            /// Guid text of the linked order row; KaydetLokal reads the order by it for MikroErp16
            /// and MikroErp16v037.
            /// </summary>
            [System.ComponentModel.DataAnnotations.Display(Order = -1)]
            public string sipguid { get; set; }

            public string SatirAciklama { get; set; }
            /// <summary>
            /// Unit factor used for tutar in EkleLokal; KaydetLokal works from the stock card's
            /// factors through birimpointer instead.
            /// </summary>
            [System.ComponentModel.DataAnnotations.Display(Order = -1)]
            public decimal birimKatsayi { get; set; }


            public string LokasyonKod { get; set; }
            [System.ComponentModel.DataAnnotations.Display(Order = -1)]
            public int LokasyonId { get; set; }
            /// <summary>
            /// Text Sağlam or Kırık, set by EkleLokal from UrunDurumuId; only Sağlam rows get an
            /// entry depot when saved.
            /// </summary>
            public string UrunDurumu { get; set; }
            [System.ComponentModel.DataAnnotations.Display(Order = -1)]
            public int UrunDurumuId { get; set; }
        }

        /// <summary>
        /// Plain holder for an order's customer, depot, address, export code and customer group.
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
        /// Ten free-text description lines; KaydetLokal copies aciklama1 to aciklama10 into
        /// egk_evracik1 to egk_evracik10 of one description row, each through Tools.getstring.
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
        /// One scanned or typed line sent to Ekle; EkleLokal fills birimkatsayi, vergipointer and
        /// vergiyuzde on it and copies the rest into a SrcEvrak.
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
            /// <summary>
            /// Copied as it is to SrcEvrak.birimpointer; EkleLokal does not derive it from the
            /// matched unit name.
            /// </summary>
            public int birimpoint { get; set; }
            /// <summary>
            /// 0 gives the text Sağlam on the line, and any other number gives Kırık.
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
            /// <summary>
            /// Overwritten by EkleLokal from the unit matched by name, so any value the client
            /// sends is replaced.
            /// </summary>
            public decimal birimkatsayi { get; set; }
        }

        #endregion
    }
}
