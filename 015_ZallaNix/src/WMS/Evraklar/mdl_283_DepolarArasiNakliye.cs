/*
 * Builds and saves warehouse-to-warehouse transfer documents against the ERP database named in the
 * session. The public operations Ekle, Kaydet, DepoReadData and EvrakDetay all check
 * session.localdencalis first. When it is true they run their Lokal twin over a direct
 * SqlConnection; otherwise they call the remote API through StaticClasses.GetApiSonuc2. EkleLokal
 * checks one StokBase line and turns it into a SrcEvrak returned as JSON, taking price and
 * discounts from a matching Srcsiparis row when one exists. KaydetLokal takes the list of SrcEvrak
 * lines and either updates existing STOK_HAREKETLERI rows by guid or inserts new movement rows
 * inside a transaction, then adds location movements per pallet barcode. Each result travels back
 * in a DefaultReturn whose Basarili flag marks success and whose Sonuc holds JSON or the exception
 * text.
 */
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using ReelClassLibrary.ORTAK.ENUM;
using JalmeRia;
using ZallaNix.MIKRO.MDL;
using WelmeVia.MIKRO.Ortak;
using DalleDex.WMS.Kartlar;
using DalleDex.WMS.Evraklar;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace ZallaNix.WMS.Evraklar
{
    /// <summary>
    /// Every member relies on the inherited o and session. o supplies the connection string and ERP
    /// settings (database name, version, user numbers, currency options). session supplies the API
    /// path for the remote branches.
    /// </summary>
    public class mdl_283_DepolarArasiNakliye : BaseModel
    {
        /// <summary>
        /// Passes the session objects straight to BaseModel; no other state is set here.
        /// </summary>
        public mdl_283_DepolarArasiNakliye(Oturum o, SessionUser session) : base(o, session) { }

        /// <summary>
        /// Header of one transfer document. KaynakDepo becomes sth_cikis_depo_no and ValtavoDepo
        /// becomes sth_giris_depo_no in KaydetLokal. EvrakNo and EvrakSira are the series and
        /// sequence. KaydetLokal may replace EvrakSira when that pair is already used, and it
        /// returns this object as JSON.
        /// </summary>
        public class Evrak
        {
            public int KaynakDepo { get; set; }
            public int ValtavoDepo { get; set; }
            public string EvrakNo { get; set; }
            public int EvrakSira { get; set; }
            public string Belgeno { get; set; }
            public string Teslimeden { get; set; }
            public string TeslimAlan { get; set; }
            public DateTime Tarih { get; set; }
            public DateTime BelgeTarihi { get; set; }
        }
        /// <summary>
        /// Row shape for the result of reelsp_283_evrakdetaylari. EvrakDetayLokal deserialises the
        /// procedure's columns into these properties by name through Json.NET. EkleLokal then
        /// searches a list of these rows for a line matching the entered stock.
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
            /// EkleLokal only matches rows whose kalan is greater than zero, so a row with nothing
            /// left is never used for pricing.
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

            [DisplayName("Serino")]
            public string serino { get; set; }

            [DisplayName("PaletBarkodu")]
            public string paletbarkodu { get; set; }
            /// <summary>
            /// Compared for exact equality with the StokBase pointers when EkleLokal looks for a
            /// matching row, so 0 only matches 0.
            /// </summary>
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
        /// One line of a document as produced by EkleLokal. A list of these is what Kaydet receives
        /// as dsevrak and writes to the ERP tables.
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
            /// KaydetLokal picks the unit multiplier from this value. 2, 3 and 4 select the stock
            /// card's second to fourth unit; any other value keeps the multiplier at 1.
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

            /// <summary>
            /// When an order row matches in EkleLokal, this is recomputed as birimfiyat * miktar *
            /// birimKatsayi; otherwise it keeps the caller's value.
            /// </summary>
            [DisplayName("Tutar")]
            public decimal tutar { get; set; }

            /// <summary>
            /// When an order row matches, this is the tax on the amount left after the six discount
            /// percentages are applied in turn.
            /// </summary>
            [DisplayName("Vergi Tutar")]
            public decimal vergi { get; set; }

            [Display(Order = -1)]
            public decimal vergipointer { get; set; }

            [DisplayName("Vergi(%)")]
            public decimal vergiyuzde { get; set; }

            /// <summary>
            /// In KaydetLokal's update path this is the sth_guid of the movement row being changed.
            /// </summary>
            [Display(Order = -1)]
            public string sipguid { get; set; }
            public string SatirAciklama { get; set; }

            /// <summary>
            /// EkleLokal fills this from the stock card unit whose name equals birim. KaydetLokal
            /// does not read it and derives its own multiplier from birimpointer.
            /// </summary>
            [Display(Order = -1)]
            public decimal birimKatsayi { get; set; }
            /// <summary>
            /// Taken from the REEL_LOKASYON row that EkleLokal reads for the Valtavo depot's
            /// waiting location.
            /// </summary>
            public string ValtavoLokasyonKod { get; set; }
            public string Projekodu { get; set; }
            public string SeriNo { get; set; }
            /// <summary>
            /// KaydetLokal writes this into sth_aciklama and groups lines by it, adding one
            /// location movement per distinct value.
            /// </summary>
            public string PaletBarkodu { get; set; }

            [Display(Order = -1)]
            public int ValtavoLokasyonId { get; set; }
            public string KaynakLokasyonKod { get; set; }

            [Display(Order = -1)]
            public int KaynakLokasyonId { get; set; }
            /// <summary>
            /// Text label derived in EkleLokal from UrunDurumuId: 0 gives one label and any other
            /// value gives the other.
            /// </summary>
            public string UrunDurumu { get; set; }

            [Display(Order = -1)]
            public int UrunDurumuId { get; set; }
        }
        /// <summary>
        /// Input for a single line handed to Ekle. EkleLokal writes birimkatsayi, vergipointer and
        /// vergiyuzde back into this object, so the caller's instance changes even when the call
        /// later fails.
        /// </summary>
        public class StokBase
        {
            public string KaynakLokasyon { get; set; }
            public string ValtavoLokasyon { get; set; }
            public string ProjeKodu { get; set; }
            public string stokkodu { get; set; }
            public string stokismi { get; set; }
            public string parti { get; set; }
            public int lotno { get; set; }
            public string Serino { get; set; }
            public string renk { get; set; }
            public string beden { get; set; }
            public int renkpointer { get; set; }
            public int bedenpointer { get; set; }
            public decimal miktar { get; set; }
            public string birim { get; set; }
            /// <summary>
            /// Copied into SrcEvrak.birimpointer, which KaydetLokal uses to choose the unit
            /// multiplier.
            /// </summary>
            public int birimpoint { get; set; }
            /// <summary>
            /// 0 and non-zero map to the two UrunDurumu labels in EkleLokal; the number itself is
            /// kept as UrunDurumuId.
            /// </summary>
            public int UrunDurumu { get; set; }
            public decimal birimfiyat { get; set; }
            public decimal tutar { get; set; }
            public decimal vergi { get; set; }
            public decimal vergipointer { get; set; }
            public decimal vergiyuzde { get; set; }
            public bool barkod { get; set; }
            public string aciklama { get; set; }
            /// <summary>
            /// A value of 2 here makes parti mandatory in EkleLokal, alongside a stock card value
            /// of 1.
            /// </summary>
            public int sto_detay_takip { get; set; }
            public string sto_renk_kodu { get; set; }
            public string sto_beden_kodu { get; set; }
            public int dovizno { get; set; }
            public decimal isk1yuzde { get; set; }
            public decimal isk2yuzde { get; set; }
            public decimal isk3yuzde { get; set; }
            public decimal isk4yuzde { get; set; }
            public decimal isk5yuzde { get; set; }
            public decimal isk6yuzde { get; set; }
            public string sipguid { get; set; }
            public decimal birimkatsayi { get; set; }
            public string PaletBarkodu { get; set; }
        }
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
        /// Dispatches to EkleLokal when working locally. The remote call receives an empty argument
        /// list, so none of the parameters are sent; its DefaultReturn is returned as the API gives
        /// it.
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
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_153_Girisİrsaliyesi/Ekle", new List<string>(), session, this.GetType().ToString());
            }
            return dr;
        }
        /// <summary>
        /// Checks and prices one line without writing to the database. It reads the stock card, the
        /// Valtavo depot definition and, when the depot tracks locations, its waiting location. It
        /// then resolves the unit multiplier and tax, builds a SrcEvrak and overrides pricing from
        /// a matching order row. From the header only evrak.ValtavoDepo is read.
        /// </summary>
        public DefaultReturn EkleLokal(Evrak evrak, StokBase bc, List<SrcEvrak> dsevrak, List<Srcsiparis> dssiparis)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                // The using block closes the connection on every exit, including the early returns
                // below.
                using (SqlConnection connection = new SqlConnection(o.connectionstring))
                {
                    connection.Open();
                    SqlCommand cmd = connection.CreateCommand();
                    // Switches to the ERP database, so the unqualified table and function names
                    // below resolve there.
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    // A timeout of 0 lets the commands wait without limit.
                    cmd.CommandTimeout = 0;
                    STOKLAR stk = new STOKLAR();
                    SIPARISLER stsip = new SIPARISLER();
                    // The REEL_ objects are bound to cmd and read through it. That is why cmd's
                    // text and parameters are set just before each ReadData call.
                    REEL_DEPOLAR reekArkDepo = new REEL_DEPOLAR(cmd);
                    REEL_DEPOLAR reekDepo = new REEL_DEPOLAR(cmd);
                    REEL_LOKASYON ls = new REEL_LOKASYON(cmd);
                    REEL_LOKASYON kynkls = new REEL_LOKASYON(cmd);
                    REEL_LOKASYONHAREKETLERI lh = new REEL_LOKASYONHAREKETLERI(cmd);
                    // The stock card must exist. stk then supplies units, multipliers, the tax
                    // pointer and the detail-tracking mode used below.
                    if (!stk.ReadData(cmd, bc.stokkodu, o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.Stokkodu).Basarili)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Stok Kodu Geçersiz!";
                        return dr;
                    }

                    cmd.CommandText = "select  * from REEL_DEPOLAR with (nolock) where depo_no=@depo_no ";
                    // cmd is shared by every query, so parameters are cleared first to keep
                    // earlier ones from being sent with the new text.
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@depo_no", evrak.ValtavoDepo);
                    if (!reekDepo.ReadData(cmd))
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Valtavo Depo Tanımı Geçersiz!";
                        return dr;
                    }
                    // The location is checked only for depots with location tracking. Otherwise ls
                    // stays as constructed, and its code and id still flow into the SrcEvrak.
                    if (reekDepo.depo_lokasyontakibi)
                    {
                        cmd.CommandText = "select  * from REEL_LOKASYON with (nolock) where ls_depo=@ls_depo and ls_lokasyon=@ls_lokasyon ";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@ls_depo", evrak.ValtavoDepo);
                        // The location searched for is the code stored in the depot's
                        // depo_bekleyenlokasyon column, not one chosen by the user.
                        cmd.Parameters.AddWithValue("@ls_lokasyon", reekDepo.depo_bekleyenlokasyon);
                        if (!ls.ReadData(cmd))
                        {
                            dr.Basarili = false;
                            dr.Sonuc = "Lokasyon Geçersiz Valtavo Depoda Bu Lokasyon Yok";
                            return dr;
                        }
                    }
                    // Parti is required when the stock card's sto_detay_takip is 1 or the line's
                    // own value is 2; an empty or null parti then fails.
                    if (stk.sto_detay_takip == 1 || bc.sto_detay_takip == 2)
                    {
                        if (String.IsNullOrEmpty(bc.parti))
                        {
                            dr.Basarili = false;
                            dr.Sonuc = "Geçersiz Parti Kodu!" + Environment.NewLine + "Parti Kodu Seçiniz!";
                            return dr;
                        }
                    }

                    // Zero and negative quantities fail before any unit or price work is done.
                    if (Tools.getdeci(bc.miktar) <= 0)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Geçersiz Miktar!" + Environment.NewLine + "Miktar Giriniz!";
                        return dr;
                    }

                    // Matches the line's unit name against the card's four unit names in order,
                    // and the first match wins. If none match, birimkatsayi keeps whatever the
                    // caller sent.
                    if (bc.birim == stk.sto_birim1_ad)
                    {
                        bc.birimkatsayi = stk.sto_birim1_katsayi;
                    }
                    else if (bc.birim == stk.sto_birim2_ad)
                    {
                        bc.birimkatsayi = stk.sto_birim2_katsayi;
                    }
                    else if (bc.birim == stk.sto_birim3_ad)
                    {
                        bc.birimkatsayi = stk.sto_birim3_katsayi;
                    }
                    else if (bc.birim == stk.sto_birim4_ad)
                    {
                        bc.birimkatsayi = stk.sto_birim4_katsayi;
                    }

                    // The wholesale tax pointer from the stock card is stored, and its percentage
                    // is looked up through Tools.VergiOrani.
                    bc.vergipointer = stk.sto_toptan_vergi;
                    bc.vergiyuzde = Tools.VergiOrani(cmd, (int)stk.sto_toptan_vergi);

                    string uDurum = "";

                    // UrunDurumu 0 gives the first label; every other value, negative included,
                    // gives the second.
                    if (bc.UrunDurumu == 0)
                    {
                        uDurum = "Sağlam";
                    }
                    else
                    {
                        uDurum = "Kırık";
                    }

                    // Each call creates a new GUID as the line id, so calling twice with the same
                    // input gives two distinct lines.
                    var srce = new SrcEvrak()
                    {
                        id = System.Guid.NewGuid().ToString(),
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
                        ValtavoLokasyonKod = ls.ls_lokasyon,
                        ValtavoLokasyonId = ls.ls_id,
                        KaynakLokasyonKod = kynkls.ls_lokasyon,
                        KaynakLokasyonId = kynkls.ls_id,
                        Projekodu = bc.ProjeKodu,
                        SeriNo = bc.Serino,
                        PaletBarkodu = bc.PaletBarkodu,
                        UrunDurumu = uDurum,
                        UrunDurumuId = bc.UrunDurumu,
                        beden = bc.beden,
                        renk = bc.renk,
                        bedenpointer = bc.bedenpointer,
                        renkpointer = bc.renkpointer,
                    };
                    // Find returns the first order row matching stock code, parti, lot and both
                    // pointers that still has kalan above zero. Without a match, price, discounts,
                    // tutar and vergi stay as the caller sent them.
                    var stsip2 = dssiparis.Find(sx => sx.stokkodu == Tools.getstring(bc.stokkodu) && sx.parti == Tools.getstring(bc.parti) && sx.lotno == Tools.Tamsayi(bc.lotno) && sx.bedenpointer == bc.bedenpointer && sx.renkpointer == bc.renkpointer && sx.kalan > 0);
                    if (stsip2 != null)
                    {
                        srce.birimfiyat = Tools.getdeci(stsip2.birimfiyat);
                        srce.isk1yuzde = Tools.getdeci(stsip2.isk1yuzde);
                        srce.isk2yuzde = Tools.getdeci(stsip2.isk2yuzde);
                        srce.isk3yuzde = Tools.getdeci(stsip2.isk3yuzde);
                        srce.isk4yuzde = Tools.getdeci(stsip2.isk4yuzde);
                        srce.isk5yuzde = Tools.getdeci(stsip2.isk5yuzde);
                        srce.isk6yuzde = Tools.getdeci(stsip2.isk6yuzde);
                        srce.sipguid = Tools.getstring(stsip2.sipguid);
                        // For example, birimfiyat 10, miktar 3 and birimKatsayi 1 give tutar 30;
                        // with birimKatsayi 12 the same line gives 360.
                        srce.tutar = srce.birimfiyat * srce.miktar * srce.birimKatsayi;

                        // The discounts are applied in nesting order: YuzdeDus with isk1yuzde runs
                        // innermost on tutar, each result feeds the next percentage up to
                        // isk6yuzde, and YuzdeBul takes vergiyuzde of the final amount.
                        srce.vergi = Tools.YuzdeBul((Tools.YuzdeDus((Tools.YuzdeDus((Tools.YuzdeDus((Tools.YuzdeDus((Tools.YuzdeDus((Tools.YuzdeDus(srce.tutar, srce.isk1yuzde)), srce.isk2yuzde)), srce.isk3yuzde)), srce.isk4yuzde)), srce.isk5yuzde)), srce.isk6yuzde)), srce.vergiyuzde);
                    }
                    dr.Basarili = true;
                    // On success Sonuc carries the new line as JSON, not a database key; nothing
                    // has been saved yet.
                    dr.Sonuc = Tools.tojson(srce);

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
        /// Dispatches to KaydetLokal when working locally. The remote call, like Ekle's, passes an
        /// empty argument list.
        /// </summary>
        public DefaultReturn Kaydet(Evrak evrak, List<SrcEvrak> dsevrak, List<Srcsiparis> dssiparis, EvrakAciklamalari evrakAciklamalari, STOKHAREKET_EVRAKTIP sthevraktip, STOKHAREKET_CINS sthcins)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = KaydetLokal(evrak, dsevrak, dssiparis, evrakAciklamalari, sthevraktip, sthcins);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_153_Girisİrsaliyesi/Kaydet", new List<string>(), session, this.GetType().ToString());
            }
            return dr;
        }

        /// <summary>
        /// Saves the document. It checks the line list and the Valtavo depot, depot definition and
        /// waiting location, then reads two user parameters for menu 283. Depending on the
        /// depoArasiMalKabul parameter it either updates existing movement rows or inserts new ones
        /// with their serial and size rows in a transaction. Either way it then adds location
        /// entries per pallet barcode. On success it returns the header as JSON.
        /// </summary>
        public DefaultReturn KaydetLokal(Evrak evrak, List<SrcEvrak> dsevrak, List<Srcsiparis> dssiparis, EvrakAciklamalari evrakAciklamalari, STOKHAREKET_EVRAKTIP sthevraktip, STOKHAREKET_CINS sthcins)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection connection = new SqlConnection(o.connectionstring))
                {
                    connection.Open();
                    SqlCommand cmd = connection.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    // Entity objects for the ERP tables. Each is either filled by a ReadData call
                    // or prepared field by field and written through Insert(cmd, o).
                    CARI_HESAPLAR car = new CARI_HESAPLAR();
                    STOKLAR stk = new STOKLAR();
                    DEPOLAR dep = new DEPOLAR();
                    CARI_HESAP_ADRESLERI adr = new CARI_HESAP_ADRESLERI();
                    STOK_HAREKETLERI sth = new STOK_HAREKETLERI();
                    SIPARISLER sip = new SIPARISLER();
                    PARTILOT par = new PARTILOT();
                    EVRAK_ACIKLAMALARI ack = new EVRAK_ACIKLAMALARI();
                    BARKOD_TANIMLARI brk = new BARKOD_TANIMLARI();
                    BEDEN_HAREKETLERI bdn = new BEDEN_HAREKETLERI();
                    CIHAZ_HAREKETLERI chh = new CIHAZ_HAREKETLERI();
                    STOK_SERINO_TANIMLARI ssr = new STOK_SERINO_TANIMLARI();
                    REEL_DEPOLAR reekArkDepo = new REEL_DEPOLAR(cmd);
                    REEL_DEPOLAR reekDepo = new REEL_DEPOLAR(cmd);
                    REEL_LOKASYON ls = new REEL_LOKASYON(cmd);
                    REEL_LOKASYON kynkls = new REEL_LOKASYON(cmd);
                    REEL_LOKASYONHAREKETLERI lh = new REEL_LOKASYONHAREKETLERI(cmd);
                    REEL_LOKASYONHAREKETLERI lhks = new REEL_LOKASYONHAREKETLERI(cmd);
                    #region kontroller

                    // An empty line list fails before any database read.
                    if (dsevrak.Count == 0)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Kayıt Edilecek Evrak Bulunamadı!";
                        return dr;
                    }

                    // The depot must exist in the ERP DEPOLAR table; REEL_DEPOLAR is read
                    // separately below for its location settings.
                    if (!dep.ReadData(cmd, Tools.Tamsayi(evrak.ValtavoDepo), o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.Depono).Basarili)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Geçersiz Depo!" + System.Environment.NewLine + "Valtavo Depo Seçiniz!";
                        return dr;
                    }

                    cmd.CommandText = "select  * from REEL_DEPOLAR with (nolock) where depo_no=@depo_no ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@depo_no", evrak.ValtavoDepo);
                    if (!reekDepo.ReadData(cmd))
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Valtavo Depo Tanımı Gecersiz!";
                        return dr;
                    }

                    // Unlike EkleLokal, this lookup runs whether or not the depot tracks
                    // locations, so a missing waiting location always stops the save.
                    cmd.CommandText = "select  * from REEL_LOKASYON with (nolock) where ls_depo=@ls_depo and ls_lokasyon=@ls_lokasyon ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ls_depo", evrak.ValtavoDepo);
                    cmd.Parameters.AddWithValue("@ls_lokasyon", reekDepo.depo_bekleyenlokasyon);
                    if (!ls.ReadData(cmd))
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Lokasyon Gecersiz Bu Depo Bu Lokasyon Yok";
                        return dr;
                    }

                    #endregion


                    bool dct_StokMiktarHesaplansin;
                    JalmeRia.Params prm = new JalmeRia.Params();
                    // Both parameters are read for menu 283 and the current user. prm1 gives the
                    // transport depot number and prm2 the flag that chooses between the update and
                    // insert paths below.
                    JalmeRia.Params.Parametre prm1 = prm.ParametreOku(o, 283, o.session.userid, 0, TeldaRia.enumarations.ParametreNo.nakliyedepotanimi_satinimadirsongelsin);
                    JalmeRia.Params.Parametre prm2 = prm.ParametreOku(o, 283, o.session.userid, 0, TeldaRia.enumarations.ParametreNo.depoArasiMalKabul); 
                    dct_StokMiktarHesaplansin = Tools.getbool(prm2.sonuc);
                    int int_NakliyeDepo = Tools.Tamsayi(prm1.sonuc);
                    // A result of 0, including an empty or unconvertible value through
                    // Tools.Tamsayi, means no transport depot is configured and the save stops.
                    if (int_NakliyeDepo == 0)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Nakliye Depo Tanımı Gecersiz!";
                        return dr;
                    }
                    // Update path: each line's sipguid names an existing STOK_HAREKETLERI row.
                    // That row gets transport status 1, the line quantity, the entry depot, the
                    // transport depot and today's date. No transaction is open here, so each
                    // update commits on its own and earlier updates stay if a later one throws.
                    if (!dct_StokMiktarHesaplansin)
                    {
                        foreach (var item in dsevrak)
                        {
                            // The user number, depot and transport depot are joined into the SQL
                            // text as numbers, while quantity and guid go as parameters.
                            // item.miktar is written as entered, with no unit multiplier applied.
                            cmd.CommandText = "Update STOK_HAREKETLERI set sth_lastup_date = getdate(),sth_lastup_user = " + o.session.erp.erpuserno + ",sth_nakliyedurumu = 1,sth_miktar = @miktar,sth_giris_depo_no = " + Tools.Tamsayi(evrak.ValtavoDepo) + ",sth_nakliyedeposu = " + int_NakliyeDepo + ",sth_malkbl_sevk_tarihi = dbo.fn_DatePart(getdate()) " +
                            "where sth_guid =@Guid ";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@miktar", item.miktar);
                            cmd.Parameters.AddWithValue("@Guid", item.sipguid);
                            cmd.ExecuteNonQuery();
                        }
                    }
                    else // depo arası mal kabul opsiyonu olduğu zaman açılıyor
                    {
                        // Insert path. SqlClient requires every command on a connection with an
                        // open transaction to carry that transaction, so cmd.Transaction must be
                        // set before the next query.
                        SqlTransaction tr = cmd.Connection.BeginTransaction();
                        cmd.Transaction = tr;
                        // Checks whether this series and sequence already exist as a type 13, tip
                        // 0 document.
                        cmd.CommandText = "Select * from STOK_HAREKETLERI with (nolock) where sth_evrakno_seri = @seri and sth_evrakno_sira = @sira and sth_evraktip=13 and sth_tip=0";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@seri", Tools.getstring(evrak.EvrakNo));
                        cmd.Parameters.AddWithValue("@sira", Tools.Tamsayi(evrak.EvrakSira));
                        SqlDataAdapter sda = new SqlDataAdapter(cmd);
                        DataTable stk_hrk = new DataTable();
                        sda.Fill(stk_hrk);
                        dr.Basarili = true;
                        if (!dr.Basarili)
                        {
                            return dr;
                        }
                        // The JSON round trip gives a separate DataTable; only its row count is
                        // used.
                        DataTable dt = JsonConvert.DeserializeObject<DataTable>(Tools.tojson(stk_hrk));
                        if (dt.Rows.Count > 0)
                        {
                            // When the number is taken, the next free sequence is the series
                            // maximum plus one. For example, an existing maximum of 7 gives 8. The
                            // new value is stored back into evrak and ends up in the returned
                            // JSON.
                            cmd.CommandText = "select isnull(max(sth_evrakno_sira),0) + 1 from STOK_HAREKETLERI with (nolock) where sth_evrakno_seri = @seri and sth_evraktip =13 and sth_tip=0";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@seri", Tools.getstring(evrak.EvrakNo));
                            evrak.EvrakSira = Tools.Tamsayi(cmd.ExecuteScalar());
                        }

                        // Header fields are set once on the shared sth object. The loop overwrites
                        // only line-specific fields before each Insert, so every row repeats these
                        // header values.
                        sth.Temizle();
                        sth.sth_fileid = 16;
                        sth.sth_create_user = o.session.erp.erpuserno;
                        sth.sth_lastup_user = o.session.erp.erpuserno;
                        sth.sth_create_date = System.DateTime.Now;
                        sth.sth_lastup_date = System.DateTime.Now;
                        sth.sth_tarih = Tools.getdate(evrak.Tarih).Date;
                        sth.sth_cari_kodu = "SA.01.0585";
                        sth.sth_tip = 0;
                        sth.sth_cins = 0; // normal
                        sth.sth_normal_iade = 0; // normal
                        sth.sth_evraktip = 13;
                        sth.sth_evrakno_seri = Tools.getstring(evrak.EvrakNo);
                        sth.sth_evrakno_sira = Tools.Tamsayi(evrak.EvrakSira);
                        sth.sth_belge_no = Tools.getstring(evrak.Belgeno);
                        sth.sth_belge_tarih = System.DateTime.Now.Date;
                        sth.sth_isk_mas1 = 0;
                        sth.sth_isk_mas2 = 1;
                        sth.sth_isk_mas3 = 1;
                        sth.sth_isk_mas4 = 1;
                        sth.sth_isk_mas5 = 1;
                        sth.sth_isk_mas6 = 1;
                        sth.sth_isk_mas7 = 1;
                        sth.sth_isk_mas8 = 1;
                        sth.sth_isk_mas9 = 1;
                        sth.sth_isk_mas10 = 1;
                        sth.sth_har_doviz_cinsi = 0;
                        sth.sth_har_doviz_kuru = 1;
                        decimal dct_DolarKuru = 0;
                        cmd.CommandText = "select dbo.fn_KurBul(getdate(), @p, 2)";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@p", o.session.erp.alternatifdoviz);
                        dct_DolarKuru = Tools.getdeci(cmd.ExecuteScalar());
                        // The alternate currency rate comes from Tools.KurBul for the document
                        // date, using the configured rate method.
                        sth.sth_alt_doviz_kuru = Tools.KurBul(cmd, o.session.erp.alternatifdoviz, sth.sth_tarih, Tools.Tamsayi(o.session.erp.kurhesapsekli));
                        sth.sth_stok_doviz_cinsi = 0;
                        sth.sth_stok_doviz_kuru = 1;
                        sth.sth_odeme_op = car.cari_odemeplan_no;
                        // Line numbers start at 0 and advance only after a line and its detail
                        // rows are inserted.
                        int satirno = 0;
                        foreach (var item in dsevrak)
                        {
                            // The stock card is read again for each line. Any failure rolls back
                            // every row inserted so far in this save.
                            if (!stk.ReadData(cmd, Tools.getstring(item.stokkodu), o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.Stokkodu).Basarili)
                            {
                                tr.Rollback();
                                dr.Basarili = false;
                                dr.Sonuc = "Geçersiz Stok Kodu: " + Tools.getstring(item.stokkodu);
                                return dr;
                            }
                            if (Tools.getdeci(item.miktar) <= 0)
                            {
                                tr.Rollback();
                                dr.Basarili = false;
                                dr.Sonuc = "Miktar 0 olamaz!";
                                return dr;
                            }

                            // The multiplier stays 1 for the first unit and any unknown pointer.
                            // Units 2 to 4 use the absolute card multiplier and that unit's weight
                            // and tare. For example, birimpointer 2 with sto_birim2_katsayi -12
                            // and miktar 5 gives factor 12 and sth_miktar 60.
                            decimal birimKatsayi = 1;
                            sth.sth_netagirlik = stk.sto_birim1_agirlik * Tools.getdeci(item.miktar);
                            sth.sth_brutagirlik = (stk.sto_birim1_agirlik + stk.sto_birim1_dara) * Tools.getdeci(item.miktar);
                            if (item.birimpointer == 2)
                            {
                                birimKatsayi = Math.Abs(stk.sto_birim2_katsayi);
                                sth.sth_netagirlik = stk.sto_birim2_agirlik * Tools.getdeci(item.miktar);
                                sth.sth_brutagirlik = (stk.sto_birim2_agirlik + stk.sto_birim2_dara) * Tools.getdeci(item.miktar);
                            }
                            else if (item.birimpointer == 3)
                            {
                                birimKatsayi = Math.Abs(stk.sto_birim3_katsayi);
                                sth.sth_netagirlik = stk.sto_birim3_agirlik * Tools.getdeci(item.miktar);
                                sth.sth_brutagirlik = (stk.sto_birim3_agirlik + stk.sto_birim3_dara) * Tools.getdeci(item.miktar);
                            }
                            else if (item.birimpointer == 4)
                            {
                                birimKatsayi = Math.Abs(stk.sto_birim4_katsayi);
                                sth.sth_netagirlik = stk.sto_birim4_agirlik * Tools.getdeci(item.miktar);
                                sth.sth_brutagirlik = (stk.sto_birim4_agirlik + stk.sto_birim4_dara) * Tools.getdeci(item.miktar);
                            }
                            // A card multiplier of 0 would otherwise zero the quantity, so it
                            // falls back to 1.
                            if (birimKatsayi <= 0)
                            {
                                birimKatsayi = 1;
                            }
                            // Each row gets a new GUID. The serial and size rows below link to the
                            // movement through it.
                            sth.sth_Guid = System.Guid.NewGuid();
                            sth.sth_stok_kod = Tools.getstring(item.stokkodu);
                            sth.sth_satirno = satirno;
                            sth.sth_miktar = Tools.getdeci(item.miktar) * birimKatsayi;
                            sth.sth_birim_pntr = Tools.getbyte(item.birimpointer);
                            sth.sth_proje_kodu = Tools.getstring(item.Projekodu);
                            sth.sth_vergi_pntr = stk.sto_toptan_vergi;
                            sth.sth_aciklama = Tools.getstring(item.PaletBarkodu);
                            sth.sth_giris_depo_no = Tools.Tamsayi(evrak.ValtavoDepo);
                            sth.sth_cikis_depo_no = Tools.Tamsayi(evrak.KaynakDepo);
                            sth.sth_aciklama = Tools.getstring(item.PaletBarkodu);
                            sth.sth_malkbl_sevk_tarihi = System.DateTime.Now.Date;
                            sth.sth_adres_no = 2;
                            sth.sth_parti_kodu = item.parti;
                            sth.sth_lot_no = item.lotno;
                            // Insert returns the new record number in Sonuc on success, and the
                            // size row below stores it as its parent reference. A failure rolls
                            // back the whole transaction and returns the insert's message.
                            dr = sth.Insert(cmd, o);
                            if (dr.Basarili)
                            {
                                sth.sth_RECno = Tools.Tamsayi(dr.Sonuc);
                            }
                            else
                            {
                                tr.Rollback();
                                return dr;
                            }

                            // For stock tracked by serial number (sto_detay_takip 3), a device
                            // movement row links the line's SeriNo to this movement through its
                            // guid and DBCno.
                            if (stk.sto_detay_takip == 3)
                            {
                                chh.Temizle();
                                chh.ChHar_Guid = Guid.NewGuid();
                                chh.ChHar_fileid = 98;
                                chh.ChHar_SeriNo = item.SeriNo;
                                chh.ChHar_StokKodu = sth.sth_stok_kod;
                                chh.ChHar_master_dbcno = sth.sth_DBCno;
                                chh.ChHar_master_uid = sth.sth_Guid;
                                dr = chh.Insert(cmd, o);
                                if (dr.Basarili)
                                {
                                    chh.ChHar_RECno = Tools.Tamsayi(dr.Sonuc);
                                }
                                else
                                {
                                    tr.Rollback();
                                    return dr;
                                }
                            }

                            // A size and colour row is added only when a pointer is set and the
                            // stock card tracks colour or size; otherwise the pointers are
                            // ignored.
                            if (((Tools.Tamsayi(item.bedenpointer) > 0 || Tools.Tamsayi(item.renkpointer) > 0) && (stk.sto_renkDetayli || stk.sto_bedenli_takip)))
                            {
                                bdn.Temizle();
                                bdn.BdnHar_Guid = System.Guid.NewGuid();
                                bdn.BdnHar_fileid = 113;
                                bdn.BdnHar_create_user = o.session.erp.erpuserno;
                                bdn.BdnHar_create_date = System.DateTime.Now;
                                bdn.BdnHar_lastup_date = System.DateTime.Now;
                                bdn.BdnHar_lastup_user = o.session.erp.erpuserno;
                                bdn.BdnHar_Tipi = 11;
                                bdn.BdnHar_DRECid_RECno = sth.sth_RECno;
                                bdn.BdnHar_Har_uid = sth.sth_Guid;
                                // Colour and size are packed into one slot as (renk - 1) * 40 +
                                // beden. For example, renk 2 and beden 5 give 45; beden 5 alone
                                // gives 5; renk 3 alone gives 81.
                                if (Tools.Tamsayi(item.bedenpointer) > 0 && Tools.Tamsayi(item.renkpointer) > 0)
                                {
                                    bdn.BdnHar_BedenNo = ((item.renkpointer - 1) * 40) + (item.bedenpointer);
                                }
                                if (Tools.Tamsayi(item.bedenpointer) > 0 && Tools.Tamsayi(item.renkpointer) == 0)
                                {
                                    bdn.BdnHar_BedenNo = item.bedenpointer;
                                }
                                if (Tools.Tamsayi(item.bedenpointer) == 0 && Tools.Tamsayi(item.renkpointer) > 0)
                                {
                                    bdn.BdnHar_BedenNo = ((item.renkpointer - 1) * 40) + (1);
                                    bdn.BdnHar_BedenNo = bdn.BdnHar_BedenNo == 0 ? 1 : bdn.BdnHar_BedenNo;
                                }
                                // The size row's quantity is in base units, the same value as
                                // sth_miktar.
                                bdn.BdnHar_HarGor = Tools.getdeci(item.miktar) * birimKatsayi;
                                dr = bdn.Insert(cmd, o);
                                if (dr.Basarili)
                                {
                                    bdn.BdnHar_RECno = Tools.Tamsayi(dr.Sonuc);
                                }
                                else
                                {
                                    tr.Rollback();
                                    return dr;
                                }
                            }
                            satirno++;
                        }
                    }
                    // Runs after either path. Lines are grouped by pallet barcode, and lines
                    // without one form a single group. For each group, a depot with location
                    // tracking gets one entry of quantity 1 into the waiting location. In the
                    // update path no transaction is open, so these inserts commit immediately.
                    var srcgr = dsevrak.GroupBy(u => u.PaletBarkodu).ToList();
                    foreach (var item in srcgr)
                    {
                        if (reekDepo.depo_lokasyontakibi)
                        {
                            lhks.Temizle();
                            lhks.lsh_tarih = System.DateTime.Now.Date;
                            lhks.lsh_createdate = System.DateTime.Now;
                            lhks.lsh_createuser = o.session.userid;
                            lhks.lsh_depono = evrak.ValtavoDepo;
                            lhks.lsh_evraktipi = (int)RaporEvrakTipi.DepolarArasiNakliye;
                            lhks.lsh_guid = System.Guid.NewGuid();
                            lhks.lsh_harekettipi = (int)LOKASYONHARTIPI.GIRIS;
                            lhks.lsh_lokasyonid = ls.ls_id;
                            lhks.lsh_miktar = 1;
                            lhks.lsh_paletbarkodu =  item.Key; 
                            lhks.lsh_tarih = System.DateTime.Now.Date;
                            lhks.lsh_aciklama = "Nakliye Kabul Giriş-593";
                            dr = lhks.Insert(cmd);
                        }
                    }
                    // Only the insert path opened a transaction, so the commit happens only there.
                    if (cmd.Transaction != null)
                    {
                        cmd.Transaction.Commit();
                    }
                    dr.Basarili = true;
                    // Returns the header, including any renumbered EvrakSira, so the caller can
                    // learn the final document number.
                    dr.Sonuc = Tools.tojson(evrak);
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
        /// Dispatches to DepoReadDataLokal when working locally; otherwise it sends the depot
        /// number as a string to the remote API.
        /// </summary>
        public DefaultReturn DepoReadData(int DepoNo)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = DepoReadDataLokal(DepoNo);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_153_GirisIrsaliyesi/DepoReadData", new List<string> { Tools.getstring(DepoNo) }, session, this.GetType().ToString());
            }
            return dr;
        }

        /// <summary>
        /// Hands the call to DEPOLAR_MDL.ReadData and returns its result unchanged. There is no
        /// exception handling at this level.
        /// </summary>
        public DefaultReturn DepoReadDataLokal(int DepoNo)
        {
            DefaultReturn dr = new DefaultReturn();
            DEPOLAR_MDL mdlDepo = new DEPOLAR_MDL();
            dr = mdlDepo.ReadData(o, DepoNo);

            return dr;
        }

        /// <summary>
        /// Always queries the database directly, with no local or remote switch. Its Oturum
        /// parameter hides the inherited o field, so the connection, database and user all come
        /// from the passed object. No timeout is set, so the SqlCommand default applies.
        /// </summary>
        public DefaultReturn EvrakAra(Oturum o, int menuno, int depo)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection connection = new SqlConnection(o.connectionstring))
                {
                    connection.Open();
                    SqlCommand cmd = connection.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandText = "exec reelsp_283_EvrakAra @userid,@menuno,@depo";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@menuno", menuno);
                    cmd.Parameters.AddWithValue("@depo", Tools.Tamsayi(depo));
                    DataTable dt = new DataTable();
                    // The stored procedure's result set is loaded whole and returned as JSON, with
                    // columns as the procedure defines them.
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
        /// <summary>
        /// Dispatches to EvrakDetayLokal when working locally; otherwise it sends the list text and
        /// depot number as strings.
        /// </summary>
        public DefaultReturn EvrakDetay(string evraknolist, int Depo)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = EvrakDetayLokal(evraknolist, Depo);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_283/EvrakDetay", new List<string> { Tools.getstring(evraknolist), Tools.getstring(Depo) }, session, this.GetType().ToString());
            }
            return dr;
        }
        /// <summary>
        /// Runs reelsp_283_evrakdetaylari for the given document list and depot. It reshapes the
        /// result through Srcsiparis before returning it as JSON.
        /// </summary>
        public DefaultReturn EvrakDetayLokal(string evraknolist, int Depo)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection connection = new SqlConnection(o.connectionstring))
                {
                    connection.Open();
                    SqlCommand cmd = connection.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;

                    cmd.CommandText = "exec dbo.reelsp_283_evrakdetaylari @ns,@ctrl,@userid,@evraknolist,@depo";
                    cmd.Parameters.Clear();
                    // @ns carries this class's full runtime type name and @ctrl a fixed text; both
                    // go to the procedure as plain values.
                    cmd.Parameters.AddWithValue("@ns", GetType().ToString());
                    cmd.Parameters.AddWithValue("@ctrl", "Stokaramalokal");
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@evraknolist", evraknolist);
                    cmd.Parameters.AddWithValue("@depo", Depo);
                    SqlDataAdapter adap = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    adap.Fill(dt);
                    dr.Basarili = true;
                    if (dr.Basarili)
                    {
                        // The detour through Srcsiparis keeps only the columns that match its
                        // property names and converts them to its types. Json.NET ignores
                        // unmatched columns by default, and Srcsiparis properties without a column
                        // keep their defaults.
                        List<Srcsiparis> srcsiparis = JsonConvert.DeserializeObject<List<Srcsiparis>>(Tools.tojson(dt));
                        dr.Sonuc = Tools.tojson(srcsiparis);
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
    }
}
