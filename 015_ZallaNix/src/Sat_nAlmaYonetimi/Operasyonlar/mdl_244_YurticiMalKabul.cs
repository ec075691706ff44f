/*
 * Backs the domestic goods-receipt screen. It reads and saves receipt (loading) documents, lists
 * open orders, supplier accounts, warehouses and lookup values, and hands proforma, order and
 * pallet work to business-layer classes. Nearly every public method comes as a pair: the outer
 * method checks o.session.localdencalis and either calls its Lokal twin, which queries the ERP
 * database in-process, or posts string arguments (objects as JSON) to an API route under
 * session.apipath. Results travel as DefaultReturn, where Basarili marks success and Sonuc holds a
 * JSON payload or error text. The main write path saves the header and, for type 0, posts every
 * line inside one SQL transaction; a separate read path loads such a document back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ReelClassLibrary;
using TeldaRia;
using WelmeVia;
using Tools = TeldaRia.Tools;
using WelmeVia.MIKRO.Ortak;
using ZallaNix.OrtakTanimlar;
using DalleDex;
using ReelClassLibrary.MIKRO.ORTAK;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;
using ReelClassLibrary.PririLia.DisTicaret;
using System.Transactions;
using Newtonsoft.Json;
using Reel.Core.Utilities.Results;
using Newtonsoft.Json.Linq;
using ReelClassLibrary.ORTAK.ENUM;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using ReelClassLibrary.WMS.MikroProformaOrders;
using ReelClassLibrary.WMS.MikroOrders;
using ZallaNix.MIKRO.MDL;
using ZallaNix.DataAccess;
using Microsoft.SqlServer.Server;

namespace ZallaNix.SatınAlmaYonetimi.Operasyonlar
{
    /// <summary>
    /// Derives from BaseModel. The o and session members used by every method below come from the
    /// base class, and the constructor only forwards them.
    /// </summary>
    public class mdl_244_YurticiMalKabul : BaseModel
    {
        #region Sınıflar

        /// <summary>
        /// Grid row for one domestic open order line. Only IsSelected and Miktar are editable.
        /// Miktar is nullable, so a row the user has not touched has no entered quantity, which is
        /// distinct from an entered zero.
        /// </summary>
        public class YurtIciAcikSiparis
        {
            [DisplayName("Seç")]
            public bool IsSelected { get; set; }
            /// <summary>
            /// Columns that carry Display(Order = -1) hold keys and internal values such as ids,
            /// the proforma guid, the unit price and the package code. They are not values the user
            /// types in.
            /// </summary>
            [DisplayName("OSRID"), Editable(false), Display(Order = -1)]
            public Guid OSRID { get; set; }
            [DisplayName("OSRDetayID"), Editable(false), Display(Order = -1)]
            public Guid OSRDetayID { get; set; }
            [DisplayName("Sorumluk Merkezi Kodu"), Editable(false)]
            public string SorumlulukMerkezi { get; set; }
            [DisplayName("Sorumluk Merkezi Adı"), Editable(false)]
            public string SorumlulukMerkeziAdi { get; set; }
            [DisplayName("Proje Kodu"), Editable(false)]
            public string ProjeKodu { get; set; }
            [DisplayName("Proje Adı"), Editable(false)]
            public string ProjeAdi { get; set; }
            [DisplayName("Sipariş Tarihi"), Editable(false), DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime SiparisTarihi { get; set; }
            [DisplayName("Teslim Tarihi"), Editable(false), DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime TeslimTarihi { get; set; }
            [DisplayName("Stok Kodu"), Editable(false)]
            public string StokKodu { get; set; }
            [DisplayName("Stok İsmi"), Editable(false)]
            public string StokIsmi { get; set; }
            /// <summary>
            /// The N0 format shows quantities with no decimal places. A fractional quantity
            /// therefore appears rounded on screen, while the decimal value itself keeps all its
            /// digits.
            /// </summary>
            [DisplayName("Sipariş Miktarı"), Editable(false), DisplayFormat(DataFormatString = "N0")]
            public decimal SiparisMiktari { get; set; }
            [DisplayName("Teslim Miktarı"), Editable(false), DisplayFormat(DataFormatString = "N0")]
            public decimal TeslimMiktari { get; set; }
            [DisplayName("Açık Sipariş Miktarı"), Editable(false), DisplayFormat(DataFormatString = "N0")]
            public decimal KalanMiktar => SiparisMiktari - TeslimMiktari;
            [DisplayName("İrsaliye Miktarı"), DisplayFormat(DataFormatString = "N0")]
            public decimal? Miktar { get; set; }
            [DisplayName("MikroProformaGuid"), Editable(false), Display(Order = -1)]
            public Guid MikroProformaGuid { get; set; }
            [DisplayName("BirimFiyat"), Editable(false), Display(Order = -1)]
            public decimal BirimFiyat { get; set; }
            [DisplayName("Paket Kodu"), Editable(false), Display(Order = -1)]
            public string PaketKodu { get; set; }
        }

        /// <summary>
        /// Grid row for an import open order line. Compared with the domestic row it adds the
        /// supplier account, the nationalisation and declaration dates, an upload document guid and
        /// an ERP order id. Its quantity is read-only and comes straight from the order quantity.
        /// </summary>
        public class IthalatAcikSiparis
        {
            [DisplayName("Seç")]
            public bool IsSelected { get; set; }
            [DisplayName("OSRID"), Editable(false), Display(Order = -1)]
            public Guid OSRID { get; set; }
            [DisplayName("OSRDetayID"), Editable(false), Display(Order = -1)]
            public Guid OSRDetayID { get; set; }
            [DisplayName("Cari Kod"), Editable(false), Display(Order = -1)]
            public string CariKod { get; set; }
            [DisplayName("Cari Unvan"), Editable(false), Display(Order = -1)]
            public string CariUnvan { get; set; }
            [DisplayName("Millileşme Tarihi"), Editable(false), DisplayFormat(DataFormatString = "dd.MM.yyyy"), Display(Order = -1)]
            public DateTime MillliLesmeTarihi { get; set; }
            [DisplayName("Beyanname Tarihi"), Editable(false), DisplayFormat(DataFormatString = "dd.MM.yyyy"), Display(Order = -1)]
            public DateTime BeyannameTarihi { get; set; }
            [DisplayName("Sorumluk Merkezi Kodu"), Editable(false)]
            public string SorumlulukMerkezi { get; set; }
            [DisplayName("Sorumluk Merkezi Adı"), Editable(false)]
            public string SorumlulukMerkeziAdi { get; set; }
            [DisplayName("Proje Kodu"), Editable(false)]
            public string ProjeKodu { get; set; }
            [DisplayName("Proje Adı"), Editable(false)]
            public string ProjeAdi { get; set; }
            [DisplayName("Sipariş Tarihi"), Editable(false), DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime SiparisTarihi { get; set; }
            [DisplayName("Teslim Tarihi"), Editable(false), DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime TeslimTarihi { get; set; }
            [DisplayName("Stok Kodu"), Editable(false)]
            public string StokKodu { get; set; }
            [DisplayName("Stok İsmi"), Editable(false)]
            public string StokIsmi { get; set; }
            [DisplayName("Sipariş Miktarı"), Editable(false), DisplayFormat(DataFormatString = "N0")]
            public decimal SiparisMiktari { get; set; }
            [DisplayName("Beyanname Miktarı"), DisplayFormat(DataFormatString = "N0"), Editable(false)]
            public decimal Miktar => SiparisMiktari;
            [DisplayName("MikroProformaGuid"), Editable(false), Display(Order = -1)]
            public Guid MikroProformaGuid { get; set; }
            [DisplayName("BirimFiyat"), Editable(false), Display(Order = -1)]
            public decimal BirimFiyat { get; set; }
            [DisplayName("OSRYuklemeEvrakGuid"), Editable(false), Display(Order = -1)]
            public Guid OSRYuklemeEvrakGuid { get; set; }
            [DisplayName("ErpSiparisId"), Editable(false), Display(Order = -1)]
            public string ErpSiparisId { get; set; }
            [DisplayName("Paket Kodu"), Editable(false), Display(Order = -1)]
            public string PaketKodu { get; set; }
        }

        /// <summary>
        /// Row shape for the document list built by ListeleLokal. Result columns are mapped onto
        /// these properties by name during a JSON round trip. A column renamed in the procedure
        /// output would no longer fill its property.
        /// </summary>
        public class Evrak
        {
            [DisplayName("Evrak ID"), Display(Order = -1)]
            public Guid EvrakGuid { get; set; }
            [DisplayName("Evrak Seri")]
            public string EvrakSeri { get; set; }
            [DisplayName("Evrak Sira")]
            public string EvrakSira { get; set; }
            [DisplayName("Satıcı")]
            public string Satici { get; set; }
            [DisplayName("Depo")]
            public int Depo { get; set; }
            [DisplayName("Depo Adı")]
            public string DepoAdi { get; set; }
            [DisplayName("Tarih")]
            public DateTime Tarih { get; set; }
        }

        /// <summary>
        /// Editable receipt line sent inside REEL_OSR_YUKLEME to the save method. The save takes
        /// StokKodu, ProformaID, OSRDetayID and Miktar from each line. Miktar is the delivery-note
        /// quantity and KabulMiktar the accepted quantity, and the two derived properties below
        /// compare them.
        /// </summary>
        public class REEL_OSR_YUKLEME_SATIR
        {
            [DisplayName("Yükleme Satır ID"), Editable(false), Display(Order = -1)]
            public Guid YuklemeSatirID { get; set; }
            /// <summary>
            /// Key of the source order detail (dty_guid in REEL_OSR_DETAY). The save reads that
            /// detail by this key, takes its unit price and raises its delivered total.
            /// </summary>
            [DisplayName("Sipariş Satır ID"), Editable(false), Display(Order = -1)]
            public Guid OSRDetayID { get; set; }
            [DisplayName("SORUMLULUK MERKEZİ"), Editable(false)]
            public string SorumlulukMerkezi { get; set; }
            [DisplayName("PROJE KODU"), Editable(false)]
            public string ProjeKodu { get; set; }
            [DisplayName("PROJE ADI"), Editable(false)]
            public string ProjeAdi { get; set; }
            [DisplayName("STOK KODU"), Editable(false)]
            public string StokKodu { get; set; }
            [DisplayName("STOK İSMİ"), Editable(false)]
            public string StokIsmi { get; set; }
            [DisplayName("PRO. SİPARİŞ MİKTAR-1"), DisplayFormat(DataFormatString = "N2"), Editable(false)]
            public decimal ProformaMiktar { get; set; }
            /// <summary>
            /// Quantity delivered before this document. On read-back it is computed as the detail's
            /// running delivered total minus this line's own quantity, for example 80 - 50 = 30.
            /// </summary>
            [DisplayName("ÖNCEKİ TESLİM MİKTAR-1"), DisplayFormat(DataFormatString = "N2"), Editable(false)]
            public decimal TeslimMiktari { get; set; }
            /// <summary>
            /// Delivery-note quantity. On save this is the amount written as the order quantity,
            /// the stock movement quantity and the increase of both delivered totals.
            /// </summary>
            [DisplayName("İRSALİYE MİKTAR-1"), DisplayFormat(DataFormatString = "N2")]
            public decimal Miktar { get; set; }
            [DisplayName("KABUL MİKTAR-1"), DisplayFormat(DataFormatString = "N2")]
            public decimal KabulMiktar { get; set; }
            [DisplayName("EKSİK  MİKTAR-1"), DisplayFormat(DataFormatString = "N2"), Editable(false)]
            public decimal? EksikMiktar
            {
                get
                {
                    // Shortfall when less was accepted than was on the delivery note. Example:
                    // Miktar 100 and KabulMiktar 95 give 95 - 100 = -5, so the value returned is
                    // 5. When KabulMiktar is equal or larger, the result is null and the cell
                    // stays empty.
                    if (KabulMiktar - Miktar < 0)
                    {
                        return Math.Abs(KabulMiktar - Miktar);
                    }
                    else
                    {
                        return null;
                    }
                }
            }
            [DisplayName("FAZLA  MİKTAR-1"), DisplayFormat(DataFormatString = "N2"), Editable(false)]
            public decimal? FazlaMiktar
            {
                get
                {
                    // Mirrors the shortfall. Example: Miktar 100 and KabulMiktar 110 give 10, and
                    // equal or smaller acceptance gives null. For any row at most one of the
                    // shortfall and excess values is non-null, and both are null when the two
                    // quantities match.
                    if (KabulMiktar - Miktar > 0)
                    {
                        return KabulMiktar - Miktar;
                    }
                    else
                    {
                        return null;
                    }
                }
            }
            [DisplayName("BİRİM-1"), Editable(false)]
            public string Birim { get; set; }
            /// <summary>
            /// Accepted counts in cartons and pallets, kept beside KabulMiktar, which is in the
            /// first unit. Nothing in this class converts between the three units.
            /// </summary>
            [DisplayName("KABUL MİKTAR-2 (Koli)"), DisplayFormat(DataFormatString = "N2")]
            public decimal KabulMiktar2 { get; set; }
            [DisplayName("KABUL MİKTAR-4 (Palet)"), DisplayFormat(DataFormatString = "N2")]
            public decimal KabulMiktar4 { get; set; }
            [DisplayName("AÇIKLAMA")]
            public string SatirAciklama { get; set; }
            /// <summary>
            /// Proforma key. The save reads PROFORMA_SIPARISLER by pro_Guid with this value, and
            /// the whole save is rolled back when no proforma row can be read.
            /// </summary>
            [DisplayName("Proforma ID"), Editable(false), Display(Order = -1)]
            public Guid ProformaID { get; set; }
        }

        /// <summary>
        /// Save request made of a header, lines and containers. The two lists start empty, so a
        /// request without lines simply skips the line loop. Evrak has no initializer and must be
        /// supplied by the caller, because the save reads it unconditionally.
        /// </summary>
        public class REEL_OSR_YUKLEME
        {
            /// <summary>
            /// REEL_OSR_YUKLEME_EVRAK is not declared in this class. The save takes the party
            /// codes, dates, weights, package count, approval flag, Tip, TasimaSekli and land
            /// transport fields from this property.
            /// </summary>
            public REEL_OSR_YUKLEME_EVRAK Evrak { get; set; }
            public List<REEL_OSR_YUKLEME_SATIR> Detay { get; set; } = new List<REEL_OSR_YUKLEME_SATIR>();
            public List<REEL_OSR_YUKLEME_KONTEYNER> Konteyner { get; set; } = new List<REEL_OSR_YUKLEME_KONTEYNER>();
        }

        /// <summary>
        /// Order-approval row sent as a list to SiparisOnayKaydet. It is keyed by sipguid and
        /// carries two price and currency-number pairs plus three ÖTV-related stock values.
        /// </summary>
        public class SiparisOnay
        {
            public Guid sipguid { get; set; }
            public decimal sf_fiyat { get; set; }
            public int sf_doviz { get; set; }
            public decimal af_fiyat { get; set; }
            public int af_doviz { get; set; }
            public byte sto_otvuygulama { get; set; }
            public decimal sto_otvtutar { get; set; }
            public byte sto_otvliste { get; set; }
        }
        /// <summary>
        /// One package with its components. GetAllStokPaketleri builds one instance for each
        /// distinct package code and name pair, and Details holds the component rows of that pair.
        /// </summary>
        public class StokPaket
        {
            //Key
            [DisplayName("Paket Kodu")]
            public string PaketKodu { get; set; }
            //Value
            [DisplayName("Paket Adı")]
            public string PaketAdi { get; set; }
            public List<StokPaketDetail> Details { get; set; }
        }

        /// <summary>
        /// One component of a package: a stock code and the quantity read from pak_miktar.
        /// </summary>
        public class StokPaketDetail
        {
            public string StokKodu { get; set; }
            public decimal Miktar { get; set; }
        }

        /// <summary>
        /// Flat row whose property names match the SQL aliases in GetAllStokPaketleri. JSON
        /// deserialization can therefore fill every property by name before the rows are grouped.
        /// </summary>
        public class StokPaketListView
        {
            public string PaketKodu { get; set; }
            public string PaketAdi { get; set; }
            public string StokKodu { get; set; }
            public decimal Miktar { get; set; }
        }
        #endregion

        #region Ctor
        /// <summary>
        /// Forwards both arguments to BaseModel. The methods below read o and session, which come
        /// from the base class.
        /// </summary>
        public mdl_244_YurticiMalKabul(Utilities.Oturum o, Utilities.SessionUser session) : base(o, session)
        {
        }
        #endregion

        // ++Form İşlemleri

        #region YüklemeEvrakGetir
        public DefaultReturn YuklemeEvrakGetir(Guid YuklemeGuid)
        {
            DefaultReturn ret = new DefaultReturn();
            // This same dispatch appears in every wrapper here. When localdencalis is true the
            // Lokal method runs against the database in-process. Otherwise the call goes to an API
            // route, with each argument converted to a string; here that is the guid's text form.
            if (Tools.getbool(o.session.localdencalis))
            {
                ret = YuklemeEvrakGetirLokal(YuklemeGuid);
            }
            else
                ret = StaticClasses.GetApiSonuc2(
                           session.apipath + "apireel/api_244/YuklemeEvrakGetir",
                           new List<string>()
                           {
                Tools.getstring(YuklemeGuid)
                           },
                           session,
                           GetType().ToString());
            return ret;
        }

        /// <summary>
        /// Builds the full receipt document for one header guid. It collects the header fields,
        /// both party names, the lines with stock and box data, and then either the land details or
        /// the sea details with containers. The document is returned as JSON in Sonuc.
        /// </summary>
        public DefaultReturn YuklemeEvrakGetirLokal(Guid YuklemeGuid)
        {
            DefaultReturn ret = new DefaultReturn();
            try
            {
                // This is the library type, written fully qualified because this class declares
                // its own nested REEL_OSR_YUKLEME with the same name. Evrak is created up front so
                // that the header copy below has an object to write into.
                ReelClassLibrary.PririLia.DisTicaret.REEL_OSR_YUKLEME yukleme = new ReelClassLibrary.PririLia.DisTicaret.REEL_OSR_YUKLEME();
                yukleme.Evrak = new REEL_OSR_YUKLEME_EVRAK();
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    // Switches the open connection to the ERP database named in the session. Every
                    // statement run on cmd afterwards executes there.
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    // A CommandTimeout of 0 places no time limit on each statement run through
                    // cmd.
                    cmd.CommandTimeout = 0;
                    // The three table objects share cmd. Before every ReadData call the code sets
                    // CommandText, clears the parameters and adds new ones, so this order of steps
                    // must be kept for each read.
                    DalleDex.SatisYonetimi.Operasyonlar.REEL_OSR_YUKLEME_EVRAK oy = new DalleDex.SatisYonetimi.Operasyonlar.REEL_OSR_YUKLEME_EVRAK(cmd);
                    DalleDex.SatisYonetimi.Operasyonlar.REEL_OSR_YUKLEME_KARA yk = new DalleDex.SatisYonetimi.Operasyonlar.REEL_OSR_YUKLEME_KARA(cmd);
                    DalleDex.SatisYonetimi.Operasyonlar.REEL_OSR_YUKLEME_DENIZ yd = new DalleDex.SatisYonetimi.Operasyonlar.REEL_OSR_YUKLEME_DENIZ(cmd);
                    // with(nolock) reads without taking shared locks. Rows written by a
                    // concurrent, not yet committed save can therefore appear in the result.
                    cmd.CommandText = "select * from REEL_OSR_YUKLEME_EVRAK with(nolock) where oy_guid=@oy_guid";
                    // The parameters are cleared before each reuse of cmd. A command cannot hold
                    // two parameters with the same name, so adding @carikod or @evrakGuid a second
                    // time without clearing would fail when executed.
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@oy_guid", YuklemeGuid);
                    // When no header matches, the else branch sets yukleme to null and the method
                    // still reports success. A missing document therefore shows up as a null
                    // payload in Sonuc, not as Basarili false.
                    if (oy.ReadData(cmd))
                    {
                        // YÜKLEME BİLGİLERİ
                        yukleme.Evrak.KayitGuid = oy.oy_guid;
                        yukleme.Evrak.EvrakTarihi = oy.oy_tarih;
                        yukleme.Evrak.EvrakSeri = oy.oy_evrakseri;
                        yukleme.Evrak.EvrakSira = oy.oy_evraksira;
                        yukleme.Evrak.AcentaCariKodu = oy.oy_acenta;
                        yukleme.Evrak.SaticiCariKodu = oy.oy_satici;
                        yukleme.Evrak.ETD = oy.oy_etd;
                        yukleme.Evrak.ETA = oy.oy_eta;
                        yukleme.Evrak.BrutAgirlik = oy.oy_brutagirlik;
                        yukleme.Evrak.NetAgirlik = oy.oy_netagirlik;
                        yukleme.Evrak.KapSayisi = oy.oy_kapsayisi;

                        // fn_CarininIsminiBul runs once for each party code, first the agent and
                        // then the seller. Both calls use @carikod, which is why the parameter
                        // list is cleared and rebuilt between them.
                        cmd.CommandText = "select dbo.fn_CarininIsminiBul(0,@carikod)";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@carikod", oy.oy_acenta);
                        yukleme.Evrak.AcentaCariUnvan = Tools.getstring(cmd.ExecuteScalar());

                        cmd.CommandText = "select dbo.fn_CarininIsminiBul(0,@carikod)";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@carikod", oy.oy_satici);
                        yukleme.Evrak.SaticiCariUnvan = Tools.getstring(cmd.ExecuteScalar());

                        // YÜKLEME SATIRLARINI OKUMA
                        yukleme.Detay = new List<ReelClassLibrary.PririLia.DisTicaret.REEL_OSR_YUKLEME_SATIR>();
                        // Returns one row per receipt line, joined to its order detail and order
                        // header, with names resolved by scalar functions. The LEFT JOIN to unit
                        // data keeps lines whose stock has no matching unit row, and ISNULL turns
                        // their box values into zero. Sorting by oyd_satirno returns the lines in
                        // the order they were saved.
                        cmd.CommandText = @"select *
,dbo.fn_StokIsmi(oyd_stokkodu) as StokIsmi
,dbo.fn_StokBirimi(oyd_stokkodu,dty_birimno) as Birim
,dbo.fn_DepoIsmi(dty_depono) as DepoIsmi
,dbo.fn_DovizSembolu(dty_dovizno) as Doviz
,ISNULL(br_katsayi, 0) as StokBoxkatsayi
,ISNULL(br_agirlik, 0) as StokBoxAgirlik
,ISNULL(br_dara, 0) as StokBoxDara
,ISNULL(br_en, 0) as StokBoxEn
,ISNULL(br_boy, 0) as StokBoxBoy
,ISNULL(br_yukseklik, 0) as StokBoxYukseklik
 from REEL_OSR_YUKLEME_DETAY with(nolock)
INNER JOIN REEL_OSR_DETAY with(nolock) on dty_guid = oyd_osrdtyguid
INNER JOIN REEL_OSR_EVRAK with(nolock) on osr_guid = dty_osrguid
LEFT JOIN  LANVEVIK_BIRIMLERI with(nolock) on br_stokkodu = oyd_stokkodu and br_birimno = 6
where oyd_yuklemeguid = @YuklemeGuid order by oyd_satirno";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@YuklemeGuid", oy.oy_guid);
                        // Fill runs the command on the connection that is already open and leaves
                        // it open, so the later queries can keep using cmd.
                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        DataTable dtYuklemeDetaylari = new DataTable();
                        da.Fill(dtYuklemeDetaylari);
                        for (int i = 0; i < dtYuklemeDetaylari.Rows.Count; i++)
                        {
                            // ProformaNo comes from the order header's osr_belgeno column.
                            // TeslimMiktari subtracts this line's own quantity from the detail's
                            // running delivered total, giving what was delivered before this
                            // document. Example: dty_teslimmiktari 80 and oyd_miktar 50 give 30.
                            yukleme.Detay.Add(new ReelClassLibrary.PririLia.DisTicaret.REEL_OSR_YUKLEME_SATIR
                            {
                                YuklemeSatirID = Tools.getguid(dtYuklemeDetaylari.Rows[i]["oyd_guid"]),
                                OSRDetayID = Tools.getguid(dtYuklemeDetaylari.Rows[i]["oyd_osrdtyguid"]),
                                StokKodu = Tools.getstring(dtYuklemeDetaylari.Rows[i]["oyd_stokkodu"]),
                                StokIsmi = Tools.getstring(dtYuklemeDetaylari.Rows[i]["StokIsmi"]),
                                ProformaNo = Tools.getstring(dtYuklemeDetaylari.Rows[i]["osr_belgeno"]),
                                ProformaMiktar = Tools.getdeci(dtYuklemeDetaylari.Rows[i]["dty_miktar"]),
                                TeslimMiktari = Tools.getdeci(dtYuklemeDetaylari.Rows[i]["dty_teslimmiktari"]) - Tools.getdeci(dtYuklemeDetaylari.Rows[i]["oyd_miktar"]),
                                Miktar = Tools.getdeci(dtYuklemeDetaylari.Rows[i]["oyd_miktar"]),
                                ProformaID = Tools.getguid(dtYuklemeDetaylari.Rows[i]["oyd_proformaguid"]),
                                BirimFiyat = Tools.getdeci(dtYuklemeDetaylari.Rows[i]["oyd_birimfiyat"]),
                                DepoNo = Tools.Tamsayi(dtYuklemeDetaylari.Rows[i]["oyd_depono"]),
                                DepoIsmi = Tools.getstring(dtYuklemeDetaylari.Rows[i]["DepoIsmi"]),
                                FaturaNo = Tools.getstring(dtYuklemeDetaylari.Rows[i]["oyd_faturano"]),
                                StokBoxAgirlik = Tools.getdeci(dtYuklemeDetaylari.Rows[i]["StokBoxAgirlik"]),
                                StokBoxBoy = Tools.getdeci(dtYuklemeDetaylari.Rows[i]["StokBoxBoy"]),
                                StokBoxDara = Tools.getdeci(dtYuklemeDetaylari.Rows[i]["StokBoxDara"]),
                                StokBoxEn = Tools.getdeci(dtYuklemeDetaylari.Rows[i]["StokBoxEn"]),
                                StokBoxkatsayi = Tools.getdeci(dtYuklemeDetaylari.Rows[i]["StokBoxkatsayi"]),
                                StokBoxYukseklik = Tools.getdeci(dtYuklemeDetaylari.Rows[i]["StokBoxYukseklik"]),
                                Birim = Tools.getstring(dtYuklemeDetaylari.Rows[i]["Birim"]),
                                Doviz = Tools.getstring(dtYuklemeDetaylari.Rows[i]["Doviz"])
                            });
                        }

                        // KARA-DENİZ YÜKLEME BİLGİLERİ
                        if (oy.oy_tasimasekli == 2) // KARA
                        {
                            // Land details are keyed by the header guid in yk_yuklemeevrakguid. If
                            // a land document has no such row, the read fails with a message, and
                            // the header and lines already loaded are discarded.
                            cmd.CommandText = "select * from REEL_OSR_YUKLEME_KARA with(nolock) where yk_yuklemeevrakguid=@evrakGuid";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@evrakGuid", oy.oy_guid);
                            if (yk.ReadData(cmd))
                            {
                                yukleme.Evrak.UlkeKodu = Tools.getstring(yk.yk_cikisulkekodu);
                                yukleme.Evrak.PostaKodu = Tools.getstring(yk.yk_postakodu);
                                yukleme.Evrak.AracPlaka = Tools.getstring(yk.yk_aracplaka);
                                yukleme.Evrak.GumrukKodu = Tools.getstring(yk.yk_gumrukkodu);
                                yukleme.Evrak.SurucuCepTelefon = Tools.getstring(yk.yk_surucucep);
                                yukleme.Evrak.SurucuAdSoyad = Tools.getstring(yk.yk_surucuadsoyad);
                                yukleme.Evrak.SurucuTc = Tools.Tamsayi(yk.yk_surucutc);
                                yukleme.Evrak.Rampa = Tools.getstring(yk.yk_rampa);
                                yukleme.Evrak.RampaCikisSaati = Tools.getdate(yk.yk_rampacikissaati);
                                yukleme.Evrak.RampaGirisSaati = Tools.getdate(yk.yk_rampagirissaati);
                                yukleme.Evrak.AracTipi = Tools.getstring(yk.yk_aractipi);
                                yukleme.Evrak.Yuktipi = Tools.getstring(yk.yk_yuktipi);
                            }
                            else
                            {
                                ret.Basarili = false;
                                ret.Sonuc = "Kara Yükleme Bilgisi Okunamadı!";
                                return ret;
                            }
                        }
                        else if (oy.oy_tasimasekli == 1) // DENİZ
                        {
                            // The sea branch mirrors the land branch, and missing sea details also
                            // end the read with Basarili false. A transport mode other than 1 or 2
                            // reads neither table, and the result then holds only the header and
                            // lines.
                            cmd.CommandText = "select * from REEL_OSR_YUKLEME_DENIZ with(nolock) where yd_yuklemeevrakguid=@evrakGuid";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@evrakGuid", oy.oy_guid);
                            if (yd.ReadData(cmd))
                            {
                                yukleme.Evrak.GemiAdi = Tools.getstring(yd.yd_gemiadi);
                                yukleme.Evrak.YuklemeLimaniID = yd.yd_yuklemelimaniID;
                                yukleme.Evrak.VarisLimaniID = yd.yd_varislimaniID;
                                yukleme.Evrak.VarisTarihi = yd.yd_kesinvaristarihi;
                                yukleme.Evrak.HatAdi = yd.yd_hatadi;
                                yukleme.Evrak.CBM = yd.yd_cbm;
                                yukleme.Evrak.OzetBeyanTarihi = yd.yd_ozetbeyantarihi;
                                yukleme.Evrak.OzetBeyanNo = yd.yd_ozetbeyanno;
                            }
                            else
                            {
                                ret.Basarili = false;
                                ret.Sonuc = "Deniz Yükleme Bilgisi Okunamadı!";
                                return ret;
                            }
                            // KONTEYNER BİLGİLERİNİ OKUMA
                            cmd.CommandText = "select * from REEL_OSR_YUKLEME_KONTEYNER with(nolock) where oyk_yuklemeguid=@YuklemeGuid order by oyk_satirno";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@YuklemeGuid", oy.oy_guid);
                            da = new SqlDataAdapter(cmd);
                            DataTable dtKonteynerDetaylari = new DataTable();
                            da.Fill(dtKonteynerDetaylari);

                            yukleme.Konteyner = new List<REEL_OSR_YUKLEME_KONTEYNER>();
                            for (int x = 0; x < dtKonteynerDetaylari.Rows.Count; x++)
                            {
                                REEL_OSR_YUKLEME_KONTEYNER model = new REEL_OSR_YUKLEME_KONTEYNER();
                                model.YuklemeKonteynerID = Tools.getguid(dtKonteynerDetaylari.Rows[x]["oyk_guid"]);
                                // oyk_konteynerebati is stored as an integer and cast directly to
                                // KonteynerEbatlari. An integer that matches no named member still
                                // casts without an error.
                                model.Ebat = (KonteynerEbatlari)Tools.Tamsayi(dtKonteynerDetaylari.Rows[x]["oyk_konteynerebati"]);
                                model.KonteynerNo = Tools.getstring(dtKonteynerDetaylari.Rows[x]["oyk_konteynerno"]);
                                model.KonsimentoNo = Tools.getstring(dtKonteynerDetaylari.Rows[x]["oyk_konsimentono"]);
                                model.BirimFiyat = Tools.getdeci(dtKonteynerDetaylari.Rows[x]["oyk_birimfiyat"]);
                                // The currency is set to the literal USD for every container and
                                // is not read from the row.
                                model.Doviz = "USD";
                                model.StokDagilimi = new List<REEL_OSR_YUKLEME_KONTEYNER_STOK_DAGILIMI>();
                                // Each container triggers one more query for its stock split. The
                                // outer container table has already been loaded into memory, so
                                // reusing cmd inside the loop does not disturb the rows still
                                // being iterated.
                                cmd.CommandText = "select * from REEL_OSR_YUKLEME_KONTEYNER_DAGILIMI with(nolock) where oyd_oykguid=@oyd_oykguid order by oyd_satirno";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@oyd_oykguid", Tools.getguid(dtKonteynerDetaylari.Rows[x]["oyk_guid"]));
                                da = new SqlDataAdapter(cmd);
                                DataTable dtKonteynerStokDetaylari = new DataTable();
                                da.Fill(dtKonteynerStokDetaylari);
                                for (int y = 0; y < dtKonteynerStokDetaylari.Rows.Count; y++)
                                {
                                    model.StokDagilimi.Add(new REEL_OSR_YUKLEME_KONTEYNER_STOK_DAGILIMI
                                    {
                                        KayitID = Tools.getguid(dtKonteynerStokDetaylari.Rows[y]["oyd_guid"]),
                                        StokKodu = Tools.getstring(dtKonteynerStokDetaylari.Rows[y]["oyd_stokkodu"]),
                                        Miktar = Tools.getdeci(dtKonteynerStokDetaylari.Rows[y]["oyd_miktar"])
                                    });
                                }
                                yukleme.Konteyner.Add(model);
                            }
                        }
                    }
                    else
                        yukleme = null;
                }
                // This point is reached both when the document was found and when yukleme was set
                // to null. The early returns above and the catch below are the only failure paths.
                ret.Basarili = true;
                ret.Sonuc = Tools.tojson(yukleme);
            }
            catch (Exception exp)
            {
                ret.Basarili = false;
                // The full exception text, including the stack trace, is returned in Sonuc. The
                // using block disposes the connection on the way out.
                ret.Sonuc = exp.ToString();
            }
            return ret;
        }
        #endregion

        #region TabloDoldur

        /// <summary>
        /// Document list for the current user. In local mode it runs reelsp_244_Listele; in remote
        /// mode it posts an empty argument list.
        /// </summary>
        public DefaultReturn Listele()
        {
            DefaultReturn ret = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                ret = ListeleLokal();
            }
            else
                ret = StaticClasses.GetApiSonuc2(
                           session.apipath + "apireel/api_244/Listele",
                           new List<string>()
                           {
                           },
                           session,
                           GetType().ToString());
            return ret;
        }

        public DefaultReturn ListeleLokal()
        {
            DefaultReturn ret = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    // @ns carries this class's full type name and @ctrl a fixed label, passed
                    // together with the session user id.
                    cmd.CommandText = "exec dbo.reelsp_244_Listele @ns,@ctrl,@userid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ns", GetType().ToString());
                    cmd.Parameters.AddWithValue("@ctrl", "ListeleLocal");
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    SqlDataAdapter dtAdapter = new SqlDataAdapter(cmd);
                    DataTable dtSonuc = new DataTable();
                    dtAdapter.Fill(dtSonuc);
                    ret.Basarili = true;

                    if (ret.Basarili)
                    {
                        // Round-trips the table through JSON into List<Evrak>. Columns whose names
                        // match Evrak properties (Json.NET ignores case) fill them, other columns
                        // are dropped, and the list is serialized again. This reduces the payload
                        // to the Evrak shape.
                        var data = JsonConvert.DeserializeObject<List<Evrak>>(Tools.tojson(dtSonuc));
                        ret.Sonuc = Tools.tojson(data);
                    }
                }
            }
            catch (Exception exp)
            {
                ret.Basarili = false;
                ret.Sonuc = exp.ToString();
            }
            return ret;
        }
        #endregion

        #region AcikSiparisListesiGetir
        /// <summary>
        /// Open order documents for one supplier. Remote mode sends the supplier code as the only
        /// argument.
        /// </summary>
        public DefaultReturn AcikSiparisEvrakListesi(string SaticiKodu)
        {
            DefaultReturn ret = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                ret = AcikSiparisEvrakListesiLokal(SaticiKodu);
            }
            else
                ret = StaticClasses.GetApiSonuc2(
                           session.apipath + "apireel/api_244/AcikSiparisEvrakListesi",
                           new List<string>()
                           {
                               Tools.getstring(SaticiKodu)
                           },
                           session,
                           GetType().ToString());
            return ret;
        }
        /// <summary>
        /// Validates the supplier code with CARI_HESAPLAR_MDL.ReadData first. The procedure is
        /// called only when the account can be read.
        /// </summary>
        public DefaultReturn AcikSiparisEvrakListesiLokal(string saticiKodu)
        {
            DefaultReturn ret = new DefaultReturn();
            ZallaNix.MIKRO.MDL.CARI_HESAPLAR_MDL cariMDL = new ZallaNix.MIKRO.MDL.CARI_HESAPLAR_MDL();

            // CARİ KODU OKU
            ret = cariMDL.ReadData(o, saticiKodu);
            // On failure the message from ReadData is replaced by a fixed text, while Basarili
            // stays false as ReadData set it.
            if (!ret.Basarili)
            {
                ret.Sonuc = "Geçersiz Satıcı Carisi!";
                return ret;
            }
            else
            {
                try
                {
                    using (SqlConnection con = new SqlConnection(o.connectionstring))
                    {
                        con.Open();
                        SqlCommand cmd = con.CreateCommand();
                        cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                        cmd.CommandTimeout = 0;
                        // The procedure name has no schema prefix, so SQL Server looks it up in
                        // the connecting user's default schema before dbo.
                        cmd.CommandText = "exec reelsp_244_AcikSiparisEvrakListesi @ns,@ctrl,@userid,@carikod";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@ns", GetType().ToString());
                        cmd.Parameters.AddWithValue("@ctrl", "AcikSiparisEvrakListesiLocal");
                        cmd.Parameters.AddWithValue("@userid", o.session.userid);
                        cmd.Parameters.AddWithValue("@carikod", saticiKodu);
                        SqlDataAdapter dtAdapter = new SqlDataAdapter(cmd);
                        DataTable dtSonuc = new DataTable();
                        dtAdapter.Fill(dtSonuc);
                        ret.Basarili = true;
                        // The raw table is returned as JSON, so the column names in the procedure
                        // output become the property names the caller reads.
                        ret.Sonuc = Tools.tojson(dtSonuc);
                    }
                }
                catch (Exception exp)
                {
                    ret.Basarili = false;
                    ret.Sonuc = exp.ToString();
                }
                return ret;
            }
        }

        #endregion

        #region SatirListesi

        /// <summary>
        /// Stock details for one proforma guid. Remote mode sends the guid as text.
        /// </summary>
        public DefaultReturn StokDetayBilgisi(Guid proGuid)
        {
            DefaultReturn ret = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                ret = StokDetayBilgisiLokal(proGuid);
            }
            else
                ret = StaticClasses.GetApiSonuc2(
                           session.apipath + "apireel/api_244/StokDetayBilgisi",
                           new List<string>()
                           {
                               Tools.getstring(proGuid)
                           },
                           session,
                           GetType().ToString());
            return ret;
        }

        public DefaultReturn StokDetayBilgisiLokal(Guid proGuid)
        {
            DefaultReturn ret = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    // Takes a proforma guid and returns the procedure's rows as JSON. Unlike the
                    // open-order lists, no account check runs before the call.
                    cmd.CommandText = "exec reelsp_244_StokDetay @proguid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@proguid", proGuid);
                    SqlDataAdapter dtAdapter = new SqlDataAdapter(cmd);
                    DataTable dtSonuc = new DataTable();
                    dtAdapter.Fill(dtSonuc);
                    ret.Basarili = true;
                    ret.Sonuc = Tools.tojson(dtSonuc);
                }
            }
            catch (Exception exp)
            {
                ret.Basarili = false;
                ret.Sonuc = exp.ToString();
            }
            return ret;
        }

        #endregion

        #region TabloKaydet
        /// <summary>
        /// Save entry point. In remote mode the whole document travels as a single JSON string
        /// argument.
        /// </summary>
        public DefaultReturn YuklemeEvrakKaydetYurtIciMalKabul(REEL_OSR_YUKLEME yukleme)
        {
            DefaultReturn ret = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                ret = YuklemeEvrakKaydetYurtIciMalKabulLokal(yukleme);
            }
            else
                ret = StaticClasses.GetApiSonuc2(
                    session.apipath + "apireel/api_244/YuklemeEvrakKaydetYurtIciMalKabul",
                           new List<string>()
                           {
                               Tools.tojson(yukleme)
                           },
                           session,
                           GetType().ToString());
            return ret;
        }

        /// <summary>
        /// Saves a receipt. It checks the supplier, then inserts or updates the header. For Tip 0
        /// it also creates, for each line, an order line, a stock entry movement and a receipt
        /// detail, raises the delivered totals on the source order detail and on the proforma, and
        /// keeps the land transport row current. All writes after the supplier check share one
        /// transaction that is committed once at the end, and a mail queue entry follows the
        /// commit.
        /// </summary>
        public DefaultReturn YuklemeEvrakKaydetYurtIciMalKabulLokal(REEL_OSR_YUKLEME yukleme)
        {
            DefaultReturn ret = new DefaultReturn();
            try
            {
                // evrak is dereferenced throughout the method. A request without Evrak throws, and
                // the catch reports the exception text.
                REEL_OSR_YUKLEME_EVRAK evrak = yukleme.Evrak;
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    // Every table object built with cmd shares that one command, and through it
                    // the transaction assigned below.
                    DalleDex.SatisYonetimi.Operasyonlar.REEL_OSR_YUKLEME_EVRAK oy = new DalleDex.SatisYonetimi.Operasyonlar.REEL_OSR_YUKLEME_EVRAK(cmd);
                    DalleDex.SatisYonetimi.Operasyonlar.REEL_OSR_YUKLEME_KARA yk = new DalleDex.SatisYonetimi.Operasyonlar.REEL_OSR_YUKLEME_KARA(cmd);
                    DalleDex.SatisYonetimi.Operasyonlar.REEL_OSR_YUKLEME_DENIZ yd = new DalleDex.SatisYonetimi.Operasyonlar.REEL_OSR_YUKLEME_DENIZ(cmd);
                    DalleDex.SatisYonetimi.Operasyonlar.REEL_OSR_YUKLEME_DETAY ydet = new DalleDex.SatisYonetimi.Operasyonlar.REEL_OSR_YUKLEME_DETAY(cmd);
                    DalleDex.SatisYonetimi.Operasyonlar.REEL_OSR_YUKLEME_KONTEYNER yk2 = new DalleDex.SatisYonetimi.Operasyonlar.REEL_OSR_YUKLEME_KONTEYNER(cmd);
                    DalleDex.SatisYonetimi.Operasyonlar.REEL_OSR_YUKLEME_KONTEYNER_DAGILIMI ydd = new DalleDex.SatisYonetimi.Operasyonlar.REEL_OSR_YUKLEME_KONTEYNER_DAGILIMI(cmd);
                    DalleDex.SatisYonetimi.Operasyonlar.REEL_OSR_DETAY osrDetay = new DalleDex.SatisYonetimi.Operasyonlar.REEL_OSR_DETAY(cmd);
                    // The order, stock movement and proforma objects are single instances reused
                    // for every line. Header-level fields are set once before the loop, and line
                    // fields are overwritten on each pass, so each Insert writes the current
                    // combination of both.
                    SIPARISLER sip = new SIPARISLER();
                    SIPARISLER_MDL sip_mdl = new SIPARISLER_MDL();
                    STOK_HAREKETLERI_MDL stok_hareket_mdl = new STOK_HAREKETLERI_MDL();
                    STOKLAR_MDL stok_mdl = new STOKLAR_MDL();
                    REEL_OSR_MDL osr_mdl = new REEL_OSR_MDL();

                    PROFORMA_SIPARISLER pro = new PROFORMA_SIPARISLER();
                    STOKLAR stok = new STOKLAR();
                    STOK_HAREKETLERI sth = new STOK_HAREKETLERI();
                    DalleDex.StokYonetimi.Kartlar.LANVEVIK_BIRIMLERI stokBirimleri = new DalleDex.StokYonetimi.Kartlar.LANVEVIK_BIRIMLERI(cmd);

                    CARI_HESAPLAR_MDL cariMDL = new CARI_HESAPLAR_MDL();

                    #region Kaydet Button Checks
                    // The supplier check runs before BeginTransaction, so an invalid supplier
                    // returns without touching any table. Basarili stays false from ReadData, and
                    // only the message is replaced.
                    ret = cariMDL.ReadData(o, evrak.SaticiCariKodu);
                    if (!ret.Basarili)
                    {
                        ret.Sonuc = "Geçersiz Satıcı Carisi!";
                        return ret;
                    }
                    #endregion

                    // The header lookup text is prepared here, but the read runs only after
                    // cmd.Transaction is assigned. SqlCommand requires that assignment once the
                    // connection has a pending local transaction.
                    cmd.CommandText = "select * from REEL_OSR_YUKLEME_EVRAK with(nolock) where oy_guid=@Guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Guid", evrak.KayitGuid);
                    SqlTransaction myTrans;
                    // From here on, every failed step calls Rollback and returns that step's
                    // result. An exception instead goes to the catch. Disposing the connection at
                    // the end of the using block rolls back any transaction that was not
                    // committed.
                    myTrans = con.BeginTransaction();
                    cmd.Transaction = myTrans;
                    // Existing header: KayitGuid matched a row. Only the date, the parties, ETD
                    // and ETA, the weights, the package count and the approval flag change.
                    // Series, number, type, transport mode and the create fields keep their stored
                    // values.
                    if (oy.ReadData(cmd))
                    {
                        oy.oy_lastupdate = DateTime.Now;
                        oy.oy_lastupuser = o.session.userid;
                        oy.oy_tarih = Tools.getdate(evrak.EvrakTarihi).Date;
                        oy.oy_acenta = Tools.getstring(evrak.AcentaCariKodu);
                        oy.oy_satici = Tools.getstring(evrak.SaticiCariKodu);
                        oy.oy_etd = Tools.getdate(evrak.ETD).Date;
                        oy.oy_eta = Tools.getdate(evrak.ETA).Date;
                        oy.oy_brutagirlik = Tools.getdeci(evrak.BrutAgirlik);
                        oy.oy_netagirlik = Tools.getdeci(evrak.NetAgirlik);
                        oy.oy_kapsayisi = Tools.Tamsayi(evrak.KapSayisi);
                        oy.oy_onay = Tools.getbool(evrak.Onay);
                        ret = oy.Update(cmd);
                        if (!ret.Basarili)
                        {
                            myTrans.Rollback();
                            return ret;
                        }
                    }
                    else
                    {
                        // New header: the create and update stamps both take the current time and
                        // the session user. Series, number, type and transport mode are written
                        // only on this branch.
                        oy.oy_createdate = DateTime.Now;
                        oy.oy_createuser = o.session.userid;
                        oy.oy_lastupdate = DateTime.Now;
                        oy.oy_lastupuser = o.session.userid;
                        oy.oy_tarih = Tools.getdate(evrak.EvrakTarihi).Date;
                        oy.oy_evrakseri = Tools.getstring(evrak.EvrakSeri);
                        oy.oy_evraksira = Tools.Tamsayi(evrak.EvrakSira);
                        oy.oy_tip = Tools.Tamsayi(evrak.Tip);
                        oy.oy_acenta = Tools.getstring(evrak.AcentaCariKodu);
                        oy.oy_tasimasekli = Tools.Tamsayi(evrak.TasimaSekli);
                        oy.oy_satici = Tools.getstring(evrak.SaticiCariKodu);
                        oy.oy_etd = Tools.getdate(evrak.ETD).Date;
                        oy.oy_eta = Tools.getdate(evrak.ETA).Date;
                        oy.oy_brutagirlik = Tools.getdeci(evrak.BrutAgirlik);
                        oy.oy_netagirlik = Tools.getdeci(evrak.NetAgirlik);
                        oy.oy_kapsayisi = Tools.Tamsayi(evrak.KapSayisi);
                        oy.oy_onay = Tools.getbool(evrak.Onay);
                        // The new guid is generated here and not taken from the request. Detail
                        // rows, the land row and the mail queue entry all link to oy.oy_guid, so
                        // they follow this value.
                        oy.oy_guid = System.Guid.NewGuid();
                        ret = oy.Insert(cmd);
                        if (!ret.Basarili)
                        {
                            myTrans.Rollback();
                            return ret;
                        }
                    }

                    // Only Tip 0 posts lines. For any other type the header alone is saved and
                    // committed. The test reads the Tip from the request, not the stored oy_tip,
                    // which an update leaves unchanged.
                    if (evrak.Tip == 0) // MAL KABUL KAYIT
                    {
                        #region PRO.SİPARİŞLER'E YAZ

                        // Ana Kaydı Yaz
                        sip.Temizle();
                        // Temizle resets the reused order object once, before the loop. The file
                        // id, the special marker and the type and kind set below are fixed values
                        // written on every generated order line.
                        sip.sip_fileid = 21;
                        sip.sip_create_user = o.session.erp.erpuserno;
                        sip.sip_create_date = System.DateTime.Now;
                        sip.sip_lastup_user = o.session.erp.erpuserno;
                        sip.sip_lastup_date = System.DateTime.Now;
                        sip.sip_special1 = "PRINOTIX";
                        // The order date, document date and delivery date all take the date part
                        // of the receipt date, so every line from one save carries the same dates.
                        sip.sip_tarih = Tools.getdate(evrak.EvrakTarihi).Date;
                        sip.sip_belge_tarih = Tools.getdate(evrak.EvrakTarihi).Date;
                        sip.sip_teslim_tarih = Tools.getdate(evrak.EvrakTarihi).Date;
                        sip.sip_tip = (byte)SIPARISTIPI.ACIK;
                        sip.sip_cins = (byte)SIPARISCINS.NORMAL;
                        // One series serves both documents. It is computed from the receipt date
                        // and used for the order and for the stock movement, and each of them then
                        // draws its own sequence number through its own EvrakSiraAl.
                        string seri = osr_mdl.SiparisEvrakNoSeri(0, sip.sip_tarih);
                        sip.sip_evrakno_seri = seri;

                        // EvrakSiraAl receives o rather than cmd. If it fails, the header write
                        // that has already happened is rolled back.
                        ret = sip_mdl.EvrakSiraAl(o, seri, SIPARISTIPI.ACIK, SIPARISCINS.NORMAL);
                        if (!ret.Basarili)
                        {
                            myTrans.Rollback();
                            return ret;
                        }
                        int sira = 0;
                        // Tools.Tamsayi converts the number returned in Sonuc to an int. The
                        // variable sira is reused afterwards for the stock movement's number.
                        sira = Tools.Tamsayi(ret.Sonuc);
                        sip.sip_evrakno_sira = sira;

                        sip.sip_musteri_kod = Tools.getstring(evrak.SaticiCariKodu);
                        // Address number 1 is written to the order and copied to the stock
                        // movement below.
                        sip.sip_adresno = 1;
                        sip.sip_teslimturu = "";
                        sip.sip_cagrilabilir_fl = true;

                        // Stok Hareket
                        sth.Temizle();
                        // The stock movement header is prepared the same way as the order. It is
                        // reset once, given a fixed file id and marker, and takes the receipt date
                        // for its movement, delivery, goods-receipt and document dates.
                        sth.sth_fileid = 16;
                        sth.sth_create_user = o.session.erp.erpuserno;
                        sth.sth_create_date = System.DateTime.Now;
                        sth.sth_lastup_user = o.session.erp.erpuserno;
                        sth.sth_lastup_date = System.DateTime.Now;
                        sth.sth_special1 = "PRINOTIX";
                        sth.sth_tarih = Tools.getdate(evrak.EvrakTarihi).Date;
                        sth.sth_adres_no = sip.sip_adresno;

                        sth.sth_teslim_tarihi = Tools.getdate(evrak.EvrakTarihi).Date;
                        sth.sth_malkbl_sevk_tarihi = Tools.getdate(evrak.EvrakTarihi).Date;
                        sth.sth_belge_tarih = Tools.getdate(evrak.EvrakTarihi).Date;
                        // Group, kind and document type mark this movement as an entry from an
                        // order on a purchase delivery note. The EvrakSiraAl call below asks for a
                        // number for exactly this document type and kind, so these values must
                        // change together.
                        sth.sth_tip = (byte)STOKHAREKET_GRUBU.GIRIS;
                        sth.sth_cins = (byte)STOKHAREKET_CINS.SIPARISDEN_GIRIS;
                        sth.sth_evraktip = (byte)STOKHAREKET_EVRAKTIP.MAL_ALIM_IRSALIYESI;
                        sth.sth_evrakno_seri = seri;
                        ret = stok_hareket_mdl.EvrakSiraAl(o, seri, STOKHAREKET_EVRAKTIP.MAL_ALIM_IRSALIYESI, STOKHAREKET_CINS.SIPARISDEN_GIRIS);
                        if (!ret.Basarili)
                        {
                            myTrans.Rollback();
                            return ret;
                        }
                        sira = Tools.Tamsayi(ret.Sonuc);
                        sth.sth_evrakno_sira = sira;
                        sth.sth_cari_kodu = Tools.getstring(evrak.SaticiCariKodu);




                        // d is the shared line number. The order line, stock movement and receipt
                        // detail created for one request line all get the same value, which starts
                        // at 0 and rises by one per line.
                        int d = 0;
                        // Lines are processed in list order. The first failing line stops the
                        // loop, rolls back everything written so far, including earlier lines and
                        // the header, and returns.
                        foreach (REEL_OSR_YUKLEME_SATIR satir in yukleme.Detay)
                        {
                            // The stock must exist by code (okumaTipi.Kodla) in the session's ERP
                            // version. An unknown code aborts the save with a fixed message.
                            if (!stok.ReadData(cmd, Tools.getstring(satir.StokKodu), o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.Kodla).Basarili)
                            {
                                myTrans.Rollback();
                                ret.Basarili = false;
                                ret.Sonuc = "Geçersiz Stok!" + Environment.NewLine + "Stok Seçiniz!";
                                return ret;
                            }

                            #region Proforma Oku
                            // The proforma read here supplies the tax pointer, payment plan
                            // number, cost centres, currency and project for both the order line
                            // and the movement. Its delivered quantity is raised later in the same
                            // pass.
                            cmd.CommandText = "select * from PROFORMA_SIPARISLER with(nolock) where pro_Guid=@pro_Guid";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@pro_Guid", Tools.getguid(satir.ProformaID));
                            if (!pro.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                            {
                                myTrans.Rollback();
                                ret.Basarili = false;
                                ret.Sonuc = "Proforma Bilgisi Okunamadı!";
                                return ret;
                            }
                            #endregion

                            #region OSR Detay Oku
                            // The order detail supplies the unit price dty_birimfiyat used for
                            // every amount on this line. It also receives the running delivered
                            // total further down.
                            cmd.CommandText = "select * from REEL_OSR_DETAY with(nolock) where dty_guid=@dty_guid";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@dty_guid", Tools.getguid(satir.OSRDetayID));
                            if (!osrDetay.ReadData(cmd))
                            {
                                myTrans.Rollback();
                                ret.Basarili = false;
                                ret.Sonuc = "OSR Detay Bilgisi Okunamadı!";
                                return ret;
                            }
                            #endregion

                            #region Sipariş Ekle
                            // Both the ordered and the delivered quantity are set to the request
                            // quantity, so the generated order line is already fully delivered.
                            sip.sip_satirno = d;
                            sip.sip_stok_kod = Tools.getstring(satir.StokKodu);
                            sip.sip_b_fiyat = Tools.getdeci(osrDetay.dty_birimfiyat);
                            sip.sip_miktar = Tools.getdeci(satir.Miktar);
                            sip.sip_birim_pntr = 1;
                            sip.sip_teslim_miktar = Tools.getdeci(satir.Miktar);
                            // The amount is the detail price times the quantity. Example: 12.50 x
                            // 40 = 500.
                            sip.sip_tutar = Tools.getdeci(osrDetay.dty_birimfiyat) * Tools.getdeci(satir.Miktar);

                            sip.sip_vergi_pntr = pro.pro_vergipntr;
                            // Tax is the amount times the rate found for the proforma's tax
                            // pointer, divided by 100. Example: 500 with a rate of 20 gives 100.
                            sip.sip_vergi = sip.sip_tutar * Tools.VergiOrani(cmd, sip.sip_vergi_pntr) / 100;

                            sip.sip_opno = pro.pro_opno;
                            sip.sip_cari_sormerk = pro.pro_cari_sormerk;
                            sip.sip_stok_sormerk = pro.pro_stok_sormerk;

                            sip.sip_doviz_cinsi = pro.pro_dovizcinsi;
                            // Exchange rates are looked up on the receipt date, using the
                            // session's rate calculation mode, for both the proforma currency and
                            // the session's alternative currency.
                            sip.sip_doviz_kuru = Tools.KurBul(cmd, (int)sip.sip_doviz_cinsi, sip.sip_tarih, Tools.Tamsayi(o.session.erp.kurhesapsekli));
                            sip.sip_alt_doviz_kuru = Tools.KurBul(cmd, o.session.erp.alternatifdoviz, sip.sip_tarih, Tools.Tamsayi(o.session.erp.kurhesapsekli));

                            sip.sip_prosip_uid = pro.pro_Guid;
                            sip.sip_Exp_Imp_Kodu = "";
                            sip.sip_projekodu = pro.pro_projekodu;

                            // The order line is written with sip_kapat_fl set, together with the
                            // full delivered quantity set above.
                            sip.sip_kapat_fl = true;

                            // ÖTV is requested for a purchase using the stock code, tax pointer,
                            // quantity and amount. Only a successful result writes the three ÖTV
                            // fields.
                            IDataResult<STOKOTV> otvBilgi = stok_mdl.GetStokOtv(o, AlisSatis.Alis,
                                                                            Tools.getstring(satir.StokKodu),
                                                                            sip.sip_vergi_pntr,
                                                                            sip.sip_miktar,
                                                                            sip.sip_tutar);
                            if (otvBilgi.Success)
                            {
                                sip.sip_otvtutari = otvBilgi.Data.Tutar;
                                sip.sip_Otv_Pntr = otvBilgi.Data.VergiPointer;
                                sip.sip_Otv_Vergi = otvBilgi.Data.Vergi;
                            }

                            // A fresh guid is needed for each line because the same sip object is
                            // inserted once per line. The stock movement and the receipt detail
                            // both store this guid to point back to the order line.
                            sip.sip_Guid = System.Guid.NewGuid();
                            ret = sip.Insert(cmd, o);
                            if (!ret.Basarili)
                            {
                                myTrans.Rollback();
                                return ret;
                            }
                            #endregion

                            #region StokHareket Ekle
                            // The movement mirrors the order line: same line number, stock,
                            // quantity, amount, tax pointer and currency. Its rates are computed
                            // from the order's currency and date, which are the proforma currency
                            // and the receipt date.
                            sth.sth_satirno = d;
                            sth.sth_stok_kod = Tools.getstring(satir.StokKodu);
                            sth.sth_tutar = Tools.getdeci(osrDetay.dty_birimfiyat) * Tools.getdeci(satir.Miktar);
                            sth.sth_miktar = Tools.getdeci(satir.Miktar);
                            sth.sth_birim_pntr = 1;
                            sth.sth_tutar = Tools.getdeci(osrDetay.dty_birimfiyat) * Tools.getdeci(satir.Miktar);
                            sth.sth_vergi_pntr = pro.pro_vergipntr;
                            // The tax is computed from sip_tutar, which for this line holds the
                            // same price-times-quantity amount as sth_tutar.
                            sth.sth_vergi = sip.sip_tutar * Tools.VergiOrani(cmd, sip.sip_vergi_pntr) / 100;

                            sth.sth_odeme_op = pro.pro_opno;
                            sth.sth_cari_srm_merkezi = pro.pro_cari_sormerk;
                            sth.sth_stok_srm_merkezi = pro.pro_stok_sormerk;

                            sth.sth_har_doviz_cinsi = pro.pro_dovizcinsi;
                            sth.sth_har_doviz_kuru = Tools.KurBul(cmd, (int)sip.sip_doviz_cinsi, sip.sip_tarih, Tools.Tamsayi(o.session.erp.kurhesapsekli));
                            sth.sth_alt_doviz_kuru = Tools.KurBul(cmd, o.session.erp.alternatifdoviz, sip.sip_tarih, Tools.Tamsayi(o.session.erp.kurhesapsekli));

                            // The stock currency rate is fixed at 1 on every movement.
                            sth.sth_stok_doviz_kuru = 1;
                            // sth_sip_uid links the movement to the order line just inserted, and
                            // the ÖTV values are copied from that order line.
                            sth.sth_sip_uid = sip.sip_Guid;
                            sth.sth_exim_kodu = "";
                            sth.sth_proje_kodu = pro.pro_projekodu;
                            sth.sth_otvtutari = sip.sip_otvtutari;
                            sth.sth_otv_pntr = sip.sip_Otv_Pntr;
                            sth.sth_otv_vergi = sip.sip_Otv_Vergi;
                            sth.sth_Guid = System.Guid.NewGuid();
                            ret = sth.Insert(cmd, o);
                            if (!ret.Basarili)
                            {
                                myTrans.Rollback();
                                return ret;
                            }
                            #endregion

                            #region OSR Teslimat Miktarı Güncelle
                            // Running delivered total on the order detail. Example: 30 delivered
                            // before plus 50 on this line gives 80. The read path later subtracts
                            // the line quantity from this total to show the amount delivered
                            // before.
                            osrDetay.dty_teslimmiktari += Tools.getdeci(satir.Miktar);
                            ret = osrDetay.Update(cmd);
                            if (!ret.Basarili)
                            {
                                myTrans.Rollback();
                                return ret;
                            }
                            #endregion

                            #region Proforma Teslimat Miktarı Güncelle
                            // The proforma's delivered total rises by the same quantity, so the
                            // order detail and the proforma stay in step line by line.
                            pro.pro_tesmiktari += Tools.getdeci(satir.Miktar);
                            ret = pro.Update(cmd, o);
                            if (!ret.Basarili)
                            {
                                myTrans.Rollback();
                                return ret;
                            }
                            #endregion

                            #region MAL KABUL DETAY OLUŞTUR
                            // The receipt detail ties the pieces together. It records the header
                            // guid, the order detail, the proforma, the generated order line guid
                            // and the shared line number d, and its unit price is the order
                            // detail's price.
                            ydet.oyd_createdate = DateTime.Now;
                            ydet.oyd_createuser = o.session.userid;
                            ydet.oyd_lastupdate = DateTime.Now;
                            ydet.oyd_lastupuser = o.session.userid;
                            ydet.oyd_yuklemeguid = oy.oy_guid;
                            ydet.oyd_osrdtyguid = satir.OSRDetayID;
                            ydet.oyd_stokkodu = Tools.getstring(satir.StokKodu);
                            ydet.oyd_miktar = satir.Miktar;
                            ydet.oyd_birimfiyat = Tools.getdeci(osrDetay.dty_birimfiyat);
                            ydet.oyd_satirno = d;
                            ydet.oyd_proformaguid = satir.ProformaID;
                            ydet.oyd_siparisguid = sip.sip_Guid;
                            ydet.oyd_guid = System.Guid.NewGuid();
                            ret = ydet.Insert(cmd);
                            if (!ret.Basarili)
                            {
                                myTrans.Rollback();
                                return ret;
                            }
                            #endregion

                            #region KARA İSE özel oluştur
                            // Land data is written inside the line loop. The first pass inserts
                            // the row if none exists for this header, and later passes find it and
                            // update it with the same values. Example: 3 lines and no stored row
                            // give one insert and two updates, while a Tip 0 save with no lines
                            // writes no land row.
                            if (evrak.TasimaSekli == TasimaSekli.Kara)
                            {
                                cmd.CommandText = "select * from REEL_OSR_YUKLEME_KARA with(nolock) where yk_yuklemeevrakguid=@evrakGuid";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@evrakGuid", oy.oy_guid);
                                // This read runs inside the transaction, so it sees a row inserted
                                // on an earlier pass of the same save.
                                if (yk.ReadData(cmd))
                                {
                                    yk.yk_cikisulkekodu = Tools.getstring(evrak.UlkeKodu);
                                    yk.yk_postakodu = Tools.getstring(evrak.PostaKodu);
                                    yk.yk_aracplaka = Tools.getstring(evrak.AracPlaka);
                                    yk.yk_gumrukkodu = Tools.getstring(evrak.GumrukKodu);
                                    yk.yk_aractipi = Tools.getstring(evrak.AracTipi);
                                    yk.yk_rampacikissaati = Tools.getdate(evrak.RampaCikisSaati);
                                    yk.yk_rampagirissaati = Tools.getdate(evrak.RampaGirisSaati);
                                    yk.yk_surucuadsoyad = evrak.SurucuAdSoyad;
                                    yk.yk_surucucep = evrak.SurucuCepTelefon;
                                    yk.yk_surucutc = evrak.SurucuTc;
                                    yk.yk_yuktipi = evrak.Yuktipi;
                                    yk.yk_rampa = evrak.Rampa;
                                    ret = yk.Update(cmd);
                                    if (!ret.Basarili)
                                    {
                                        myTrans.Rollback();
                                        return ret;
                                    }
                                }
                                else
                                {
                                    yk.yk_yuklemeevrakguid = oy.oy_guid;
                                    yk.yk_cikisulkekodu = Tools.getstring(evrak.UlkeKodu);
                                    yk.yk_postakodu = Tools.getstring(evrak.PostaKodu);
                                    yk.yk_aracplaka = Tools.getstring(evrak.AracPlaka);
                                    yk.yk_gumrukkodu = Tools.getstring(evrak.GumrukKodu);
                                    yk.yk_aractipi = Tools.getstring(evrak.AracTipi);
                                    yk.yk_rampacikissaati = Tools.getdate(evrak.RampaCikisSaati);
                                    yk.yk_rampagirissaati = Tools.getdate(evrak.RampaGirisSaati);
                                    yk.yk_surucuadsoyad = evrak.SurucuAdSoyad;
                                    yk.yk_surucucep = evrak.SurucuCepTelefon;
                                    yk.yk_surucutc = evrak.SurucuTc;
                                    yk.yk_yuktipi = evrak.Yuktipi;
                                    yk.yk_rampa = evrak.Rampa;
                                    yk.yk_guid = System.Guid.NewGuid();
                                    ret = yk.Insert(cmd);
                                    if (!ret.Basarili)
                                    {
                                        myTrans.Rollback();
                                        return ret;
                                    }
                                }
                            }
                            #endregion

                            d++;
                        }
                        #endregion
                    }


                    // The single commit point for the header, lines, movements, delivered totals
                    // and land data.
                    myTrans.Commit();

                    // mail bilgilendirmesi
                    DataAccess.MailKuyruklariDAL mailDal = new DataAccess.MailKuyruklariDAL();
                    // The queue entry records the header table's type name and the header guid. It
                    // is written after Commit and outside the transaction, so it cannot undo the
                    // saved receipt. An exception here would still lead to the catch and Basarili
                    // false.
                    ReelClassLibrary.Sistem.MailKuyruklari.MailKuyruk mailKuyruk = new ReelClassLibrary.Sistem.MailKuyruklari.MailKuyruk
                    {
                        CreatedBy = o.session.userid,
                        TableName = oy.GetType().Name,
                        TableGuid = Tools.getstring(oy.oy_guid)
                    };
                    mailDal.Insert(o, mailKuyruk);

                    // Basarili is set to true, while Sonuc keeps whatever the last executed step
                    // put there.
                    ret.Basarili = true;
                }
            }
            catch (Exception exp)
            {
                ret.Basarili = false;
                ret.Sonuc = exp.ToString();
            }
            return ret;
        }
        #endregion

        /// <summary>
        /// Supplier search by free text. Remote mode sends the text as the only argument.
        /// </summary>
        public DefaultReturn SaticiCariListesi(string arama)
        {
            DefaultReturn ret = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                ret = SaticiCariListesiLokal(arama);
            }
            else
                ret = StaticClasses.GetApiSonuc2(
                           session.apipath + "apireel/api_244/SaticiCariListesi",
                           new List<string>()
                           {
                                Tools.getstring(arama)
                           },
                           session,
                           GetType().ToString());
            return ret;
        }

        /// <summary>
        /// Runs the account search procedure with the session user id and the prepared search text,
        /// and returns the rows as JSON.
        /// </summary>
        public DefaultReturn SaticiCariListesiLokal(string arama)
        {
            DefaultReturn ret = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelsp_244_cariarama @userid,@arama";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    // The search text passes through Tools.mysearch before it is bound to @arama.
                    cmd.Parameters.AddWithValue("@arama", Tools.mysearch(arama));
                    SqlDataAdapter dtAdapter = new SqlDataAdapter(cmd);
                    DataTable dtSonuc = new DataTable();
                    dtAdapter.Fill(dtSonuc);
                    ret.Basarili = true;
                    ret.Sonuc = Tools.tojson(dtSonuc);
                }
            }
            catch (Exception exp)
            {
                ret.Basarili = false;
                ret.Sonuc = exp.ToString();
            }
            return ret;
        }
        /// <summary>
        /// Print data for receipt documents, dispatched the same way as the other wrappers.
        /// </summary>
        public DefaultReturn Yazdir(REEL_OSR_YUKLEME yukleme)
        {
            DefaultReturn ret = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                ret = YazdirLokal(yukleme);
            }
            else
                ret = StaticClasses.GetApiSonuc2(
                         session.apipath + "apireel/api_244/Yazdir",
                         new List<string>() { },
                         session,
                         GetType().Name);

            return ret;
        }

        /// <summary>
        /// Loads print data as a DataSet through Tools.GetDataSet instead of a SqlDataAdapter.
        /// </summary>
        public DefaultReturn YazdirLokal(REEL_OSR_YUKLEME yukleme)
        {
            DefaultReturn ret = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    // ChangeDatabase is called on the connection before the command is created.
                    // Commands created afterwards run in the ERP database, just as with
                    // cmd.Connection.ChangeDatabase elsewhere.
                    con.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = con.CreateCommand();
                    cmd.CommandTimeout = 0;
                    // Reads every header row, with no filter.
                    cmd.CommandText = "select * from REEL_OSR_YUKLEME_EVRAK with(NOLOCK)";
                    cmd.Parameters.Clear();
                    CommonControls.DATASETDONUS ds = new CommonControls.DATASETDONUS();
                    // GetDataSet returns a DATASETDONUS. On failure its succeed flag and
                    // errormessage become Basarili false and Sonuc, without going through the
                    // catch.
                    ds = Tools.GetDataSet(cmd);

                    if (!ds.succeed)
                    {
                        ret.Basarili = false;
                        ret.Sonuc = ds.errormessage;
                        return ret;
                    }
                    ret.Basarili = true;
                    // The whole DataSet is serialized, not a single table.
                    ret.Sonuc = Tools.tojson(ds.dataSet);
                }

            }
            catch (Exception exp)
            {
                ret.Basarili = false;
                ret.Sonuc = exp.ToString();
            }
            return ret;
        }

        /// <summary>
        /// Warehouse list for the current user. Remote mode posts no arguments.
        /// </summary>
        public DefaultReturn DepoListele()
        {
            DefaultReturn ret = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                ret = DepoListeleLokal();
            }
            else
                ret = StaticClasses.GetApiSonuc2(
                           session.apipath + "apireel/api_244/DepoListele",
                           new List<string>()
                           {
                           },
                          session,
                          GetType().ToString());
            return ret;
        }

        public DefaultReturn DepoListeleLokal()
        {
            DefaultReturn ret = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec dbo.reelsp_244_DepoListele @ns,@ctrl,@userid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ns", GetType().ToString());
                    cmd.Parameters.AddWithValue("@ctrl", "ListeleLocal");
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    // Tools.Doldur runs the command and returns a DefaultReturn that replaces ret
                    // directly, with no adapter or table built here.
                    ret = Tools.Doldur(cmd);
                }
            }
            catch (Exception exp)
            {
                ret.Basarili = false;
                ret.Sonuc = exp.ToString();
            }
            return ret;
        }

        #region SiparisONayı

        /// <summary>
        /// Order approval list. The methods in this region post to routes under
        /// api_244_YurticiMalKabul rather than api_244.
        /// </summary>
        public DefaultReturn SiparisOnayListesi()
        {
            DefaultReturn ret = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                ret = SiparisOnayListesiLokal();
            }
            else
                ret = StaticClasses.GetApiSonuc2(
                           session.apipath + "apireel/api_244_YurticiMalKabul/SiparisOnayListelesi",
                           new List<string>()
                           {
                           },
                           session,
                           GetType().ToString());
            return ret;
        }

        public DefaultReturn SiparisOnayListesiLokal()
        {
            DefaultReturn ret = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    // Same procedure call pattern as the document list: the class name, a fixed
                    // label and the user id.
                    cmd.CommandText = "exec dbo.reelsp_244_SiparisOnayListelesi @ns,@ctrl,@userid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ns", GetType().ToString());
                    cmd.Parameters.AddWithValue("@ctrl", "ListeleLocal");
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    SqlDataAdapter dtAdapter = new SqlDataAdapter(cmd);
                    DataTable dtSonuc = new DataTable();
                    dtAdapter.Fill(dtSonuc);
                    ret.Basarili = true;
                    if (ret.Basarili)
                    {
                        ret.Sonuc = Tools.tojson(dtSonuc);
                    }
                }
            }
            catch (Exception exp)
            {
                ret.Basarili = false;
                ret.Sonuc = exp.ToString();
            }
            return ret;
        }

        /// <summary>
        /// Vehicle data for one account code.
        /// </summary>
        public DefaultReturn AracBilgileriYükle(string CariKodu)
        {
            DefaultReturn ret = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                ret = AracBilgileriYükleLokal(CariKodu);
            }
            else
                ret = StaticClasses.GetApiSonuc2(
                           session.apipath + "apireel/api_244_YurticiMalKabul/AracBilgileriYükle",
                           new List<string>()
                           {
                           },
                           session,
                           GetType().ToString());
            return ret;
        }

        public DefaultReturn AracBilgileriYükleLokal(string CariKodu)
        {
            DefaultReturn ret = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    // The procedure name contains the letter ü exactly as written in the method
                    // name, and the account code is passed as @CariKod after the three common
                    // parameters.
                    cmd.CommandText = "exec dbo.reelsp_244_AracBilgileriYükle @ns,@ctrl,@userid,@CariKod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ns", GetType().ToString());
                    cmd.Parameters.AddWithValue("@ctrl", "ListeleLocal");
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@CariKod", CariKodu);
                    SqlDataAdapter dtAdapter = new SqlDataAdapter(cmd);
                    DataTable dtSonuc = new DataTable();
                    dtAdapter.Fill(dtSonuc);
                    ret.Basarili = true;
                    if (ret.Basarili)
                    {
                        ret.Sonuc = Tools.tojson(dtSonuc);
                    }
                }
            }
            catch (Exception exp)
            {
                ret.Basarili = false;
                ret.Sonuc = exp.ToString();
            }
            return ret;
        }

        /// <summary>
        /// Approval details for one order, identified by its series and sequence number rather than
        /// by a guid.
        /// </summary>
        public DefaultReturn SiparisOnayDetay(string Seri, int Sira)
        {
            DefaultReturn ret = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                ret = SiparisOnayDetayLokal(Seri, Sira);
            }
            else
                ret = StaticClasses.GetApiSonuc2(
                           session.apipath + "apireel/api_244_YurticiMalKabul/SiparisOnayDetay",
                           new List<string>()
                           {
                               Tools.getstring(Seri),
                               Tools.getstring(Sira)
                           },
                           session,
                           GetType().ToString());
            return ret;
        }

        public DefaultReturn SiparisOnayDetayLokal(string Seri, int Sira)
        {
            DefaultReturn ret = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    // The series and the sequence number are bound as separate parameters, for
                    // example a series string and an integer number, and the procedure returns the
                    // matching rows.
                    cmd.CommandText = "exec dbo.reelsp_244_SiparisOnayDetay @ns,@ctrl,@userid,@seri,@sira";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ns", GetType().ToString());
                    cmd.Parameters.AddWithValue("@ctrl", "ListeleLocal");
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@seri", Seri);
                    cmd.Parameters.AddWithValue("@sira", Sira);
                    SqlDataAdapter dtAdapter = new SqlDataAdapter(cmd);
                    DataTable dtSonuc = new DataTable();
                    dtAdapter.Fill(dtSonuc);
                    ret.Basarili = true;
                    if (ret.Basarili)
                    {
                        ret.Sonuc = Tools.tojson(dtSonuc);
                    }
                }
            }
            catch (Exception exp)
            {
                ret.Basarili = false;
                ret.Sonuc = exp.ToString();
            }
            return ret;
        }

        /// <summary>
        /// Purchase or sale price information for one stock code; Tip selects which one the
        /// function returns.
        /// </summary>
        public DefaultReturn SiparisSatirStokFiyati(string StokKodu, int Tip)
        {
            DefaultReturn ret = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                ret = SiparisSatirStokFiyatiLokal(StokKodu, Tip);
            }
            else
                ret = StaticClasses.GetApiSonuc2(
                           session.apipath + "apireel/api_244_YurticiMalKabul/SiparisSatirStokFiyati",
                           new List<string>()
                           {
                               Tools.getstring(StokKodu),
                               Tools.getstring(Tip)
                           },
                           session,
                           GetType().ToString());
            return ret;
        }

        public DefaultReturn SiparisSatirStokFiyatiLokal(string StokKodu, int Tip)
        {
            DefaultReturn ret = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    // Selects from a table-valued function, so the result can contain several rows
                    // and columns. Tip is passed through unchanged.
                    cmd.CommandText = "select  * from dbo.reelfn_244_StokAlisSatisFiyati(@stokkodu,@Tip)";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@stokkodu", StokKodu);
                    cmd.Parameters.AddWithValue("@Tip", Tip);
                    SqlDataAdapter dtAdapter = new SqlDataAdapter(cmd);
                    DataTable dtSonuc = new DataTable();
                    dtAdapter.Fill(dtSonuc);
                    ret.Basarili = true;
                    if (ret.Basarili)
                    {
                        ret.Sonuc = Tools.tojson(dtSonuc);
                    }
                }
            }
            catch (Exception exp)
            {
                ret.Basarili = false;
                ret.Sonuc = exp.ToString();
            }
            return ret;
        }

        /// <summary>
        /// Saves order approvals. In remote mode the whole list travels as one JSON string.
        /// </summary>
        public DefaultReturn SiparisOnayKaydet(List<SiparisOnay> dsSiparis)
        {
            DefaultReturn ret = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                ret = SiparisOnayKaydetLokal(dsSiparis);
            }
            else
                ret = StaticClasses.GetApiSonuc2(
                           session.apipath + "apireel/api_244_YurticiMalKabul/SiparisOnayKaydet",
                           new List<string>()
                           {
                               Tools.tojson(dsSiparis)
                           },
                           session,
                           GetType().ToString());
            return ret;
        }

        public DefaultReturn SiparisOnayKaydetLokal(List<SiparisOnay> dsSiparis)
        {
            DefaultReturn ret = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    foreach (var item in dsSiparis)
                    {
                    }
                    ret.Sonuc = "Başarılı";
                    ret.Basarili = true;
                }
            }
            catch (Exception exp)
            {
                ret.Basarili = false;
                ret.Sonuc = exp.ToString();
            }
            return ret;
        }

        /// <summary>
        /// Name-to-number map of ÖTV application types.
        /// </summary>
        public DefaultReturn OtvUygulama()
        {
            DefaultReturn ret = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                ret = OtvUygulamaLokal();
            }
            else
                ret = StaticClasses.GetApiSonuc2(
                           session.apipath + "apireel/api_244_YurticiMalKabul/OtvUygulama",
                           new List<string>()
                           {
                           },
                           session,
                           GetType().ToString());
            return ret;
        }

        public DefaultReturn OtvUygulamaLokal()
        {
            DefaultReturn ret = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    // Builds the map from the OTVUygulamaTipleri enum: a member named X with the
                    // value 2 becomes the entry "X": 2. The members must have distinct values,
                    // because a repeated value would be listed twice under the same name and
                    // ToDictionary would throw.
                    Dictionary<string, int> resultDictionary = Enum.GetValues(typeof(OTVUygulamaTipleri)).Cast<OTVUygulamaTipleri>().ToDictionary(k => k.ToString(), v => (int)v);
                    ret.Sonuc = Tools.tojson(resultDictionary);
                    ret.Basarili = true;
                }
            }
            catch (Exception exp)
            {
                ret.Basarili = false;
                ret.Sonuc = exp.ToString();
            }
            return ret;
        }

        public DefaultReturn OtvListe()
        {
            DefaultReturn ret = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                ret = OtvListeLokal();
            }
            else
                ret = StaticClasses.GetApiSonuc2(
                           session.apipath + "apireel/api_244_YurticiMalKabul/OtvListe",
                           new List<string>()
                           {
                           },
                           session,
                           GetType().ToString());
            return ret;
        }

        public DefaultReturn OtvListeLokal()
        {
            DefaultReturn ret = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    // Same construction for OTVListeNo. The entries come only from the enum
                    // definition, so the caller receives exactly the members compiled into it.
                    Dictionary<string, int> resultDictionary = Enum.GetValues(typeof(OTVListeNo)).Cast<OTVListeNo>().ToDictionary(k => k.ToString(), v => (int)v);
                    ret.Sonuc = Tools.tojson(resultDictionary);
                    ret.Basarili = true;
                }
            }
            catch (Exception exp)
            {
                ret.Basarili = false;
                ret.Sonuc = exp.ToString();
            }
            return ret;
        }

        /// <summary>
        /// Finds an account code from a tax number.
        /// </summary>
        public DefaultReturn GetCariKodByVergiNumarasi(string vergiNumarasi)
        {
            DefaultReturn ret = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                ret = GetCariKodByVergiNumarasiLokal(vergiNumarasi);
            }
            else
                ret = StaticClasses.GetApiSonuc2(
                           session.apipath + "apireel/api_244_YurticiMalKabul/OtvListe",
                           new List<string>()
                           {
                           },
                           session,
                           GetType().ToString());
            return ret;
        }

        public DefaultReturn GetCariKodByVergiNumarasiLokal(string vergiNumarasi)
        {
            DefaultReturn ret = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    // ExecuteScalar returns only the first column of the first row, converted to
                    // text with Tools.getstring. Any further output of the procedure is ignored.
                    cmd.CommandText = "exec reelsp_244_GetCariByVergiNumarasi @VergiNumarasi";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@VergiNumarasi", vergiNumarasi);

                    string scalar = Tools.getstring(cmd.ExecuteScalar());

                    ret.Sonuc = scalar;
                    ret.Basarili = true;
                }
            }
            catch (Exception exp)
            {
                ret.Basarili = false;
                ret.Sonuc = exp.ToString();
            }
            return ret;
        }

        /// <summary>
        /// Reads the tax number of the firm record with fir_sirano 0.
        /// </summary>
        public DefaultReturn GetAlıcıByVergiNumarasi()
        {
            DefaultReturn ret = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                ret = GetAlıcıByVergiNumarasiLokal();
            }
            else
                ret = StaticClasses.GetApiSonuc2(
                           session.apipath + "apireel/api_244_YurticiMalKabul/GetAlıcıByVergiNumarasi",
                           new List<string>()
                           {
                           },
                           session,
                           GetType().ToString());
            return ret;
        }

        public DefaultReturn GetAlıcıByVergiNumarasiLokal()
        {
            DefaultReturn ret = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    // top 1 keeps a single value even if several rows match fir_sirano = 0.
                    cmd.CommandText = "SELECT top 1  fir_FVergiNo FROM FIRMALAR with (nolock) WHERE fir_sirano=0";
                    cmd.Parameters.Clear();

                    string scalar = Tools.getstring(cmd.ExecuteScalar());

                    ret.Sonuc = scalar;
                    ret.Basarili = true;
                }
            }
            catch (Exception exp)
            {
                ret.Basarili = false;
                ret.Sonuc = exp.ToString();
            }
            return ret;
        }

        #endregion

        #region Yeni Proforma List

        /// <summary>
        /// Open order lines for one account. Remote mode sends the account code as text.
        /// </summary>
        public DefaultReturn AcikSiparisListesi(string cariKod)
        {
            DefaultReturn ret = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                ret = AcikSiparisListesiLokal(cariKod);
            }
            else
                ret = StaticClasses.GetApiSonuc2(
                          session.apipath + "apireel/api_244/AcikSiparisEvrakListesi",
                          new List<string>()
                          {
                               Tools.getstring(cariKod)
                          },
                          session,
                          GetType().ToString());
            return ret;
        }
        public DefaultReturn AcikSiparisListesiLokal(string cariKod)
        {
            DefaultReturn ret = new DefaultReturn();
            ZallaNix.MIKRO.MDL.CARI_HESAPLAR_MDL cariMDL = new ZallaNix.MIKRO.MDL.CARI_HESAPLAR_MDL();

            // CARİ KODU OKU
            ret = cariMDL.ReadData(o, cariKod);
            if (!ret.Basarili)
            {
                // The fixed text replaces ReadData's message, while Basarili stays false from
                // ReadData.
                ret.Sonuc = "Geçersiz Cari!" + Environment.NewLine + "Cari Seçiniz!";
                return ret;
            }
            else
            {
                try
                {
                    using (SqlConnection con = new SqlConnection(o.connectionstring))
                    {
                        con.Open();
                        SqlCommand cmd = con.CreateCommand();
                        cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                        cmd.CommandTimeout = 0;
                        // Unlike the open order document list, this procedure receives only the
                        // account code, with no class name, label or user id.
                        cmd.CommandText = @"exec reelsp_244_AcikSiparisListesi @CariKod";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@CariKod", cariKod);
                        SqlDataAdapter dtAdapter = new SqlDataAdapter(cmd);
                        DataTable dtSonuc = new DataTable();
                        dtAdapter.Fill(dtSonuc);
                        ret.Basarili = true;
                        ret.Sonuc = Tools.tojson(dtSonuc);
                    }
                }
                catch (Exception exp)
                {
                    ret.Basarili = false;
                    ret.Sonuc = exp.ToString();
                }
                return ret;
            }
        }

        #endregion

        /// <summary>
        /// Load type lookup list.
        /// </summary>
        public DefaultReturn YukTipiListesi()
        {
            DefaultReturn ret = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                ret = YukTipiListesiLokal();
            }
            else
                ret = StaticClasses.GetApiSonuc2(
                           session.apipath + "apireel/api_244/AcikSiparisEvrakListesi",
                           new List<string>()
                           {
                           },
                           session,
                           GetType().ToString());
            return ret;
        }



        public DefaultReturn YukTipiListesiLokal()
        {
            DefaultReturn ret = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    cmd.CommandTimeout = 0;
                    // A lookup with no parameters; its rows go back unchanged as JSON.
                    cmd.CommandText = @"exec reelsp_244_YukTipiListesi";
                    cmd.Parameters.Clear();
                    SqlDataAdapter dtAdapter = new SqlDataAdapter(cmd);
                    DataTable dtSonuc = new DataTable();
                    dtAdapter.Fill(dtSonuc);
                    ret.Basarili = true;
                    ret.Sonuc = Tools.tojson(dtSonuc);
                }
            }
            catch (Exception exp)
            {
                ret.Basarili = false;
                ret.Sonuc = exp.ToString();
            }
            return ret;
        }

        /// <summary>
        /// Vehicle type lookup list, built the same way as the load type list.
        /// </summary>
        public DefaultReturn AracTipiListesi()
        {
            DefaultReturn ret = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                ret = AracTipiListesiLokal();
            }
            else
                ret = StaticClasses.GetApiSonuc2(
                           session.apipath + "apireel/api_244/AcikSiparisEvrakListesi",
                           new List<string>()
                           {
                           },
                           session,
                           GetType().ToString());
            return ret;
        }

        public DefaultReturn AracTipiListesiLokal()
        {
            DefaultReturn ret = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    cmd.CommandTimeout = 0;
                    // A parameterless lookup whose rows are returned as JSON.
                    cmd.CommandText = @"exec reelsp_244_AracTipiListesi";
                    cmd.Parameters.Clear();
                    SqlDataAdapter dtAdapter = new SqlDataAdapter(cmd);
                    DataTable dtSonuc = new DataTable();
                    dtAdapter.Fill(dtSonuc);
                    ret.Basarili = true;
                    ret.Sonuc = Tools.tojson(dtSonuc);
                }
            }
            catch (Exception exp)
            {
                ret.Basarili = false;
                ret.Sonuc = exp.ToString();
            }
            return ret;
        }


        #region Proforma To Order

        #region FormMethods

        /// <summary>
        /// Domestic pre-receipt save, handed to MikroProformaOrderBLL in local mode.
        /// </summary>
        public DefaultReturn YurtIciOnMalKabulKaydet(MikroProformaOrderAddRequest mikroProformaOrderAddRequest)
        {
            DefaultReturn ret = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                ret = YurtIciOnMalKabulKaydetLokal(mikroProformaOrderAddRequest);
            }
            else
                ret = StaticClasses.GetApiSonuc2(
                           session.apipath + "apireel/api_244/AcikSiparisEvrakListesi",
                           new List<string>()
                           {
                               Tools.tojson(mikroProformaOrderAddRequest)
                           },
                           session,
                           GetType().ToString());
            return ret;
        }

        /// <summary>
        /// Converts the business layer's IDataResult into a DefaultReturn. A failed result returns
        /// its Message, and a successful one returns its Data as JSON. The methods below that call
        /// MikroProformaOrderBLL or MikroOrderBLL follow the same pattern.
        /// </summary>
        public DefaultReturn YurtIciOnMalKabulKaydetLokal(MikroProformaOrderAddRequest mikroProformaOrderAddRequest)
        {
            DefaultReturn ret = new DefaultReturn();
            try
            {
                ZallaNix.Business.MikroProformaOrderBLL _mikroProformaOrderBLL = new Business.MikroProformaOrderBLL();

                IDataResult<MikroProformaOrderAddResponse> addResponse = _mikroProformaOrderBLL.YurtIciOnMalKabulKaydet(o, mikroProformaOrderAddRequest);

                if (!addResponse.Success)
                {
                    ret.Basarili = false;
                    ret.Sonuc = addResponse.Message;
                    return ret;
                }

                ret.Sonuc = Tools.tojson(addResponse.Data);
                ret.Basarili = true;
            }
            catch (Exception exp)
            {
                ret.Basarili = false;
                ret.Sonuc = exp.ToString();
            }
            return ret;
        }

        public DefaultReturn IthalatOnMalKabulKaydet(MikroProformaOrderAddRequest mikroProformaOrderAddRequest)
        {
            DefaultReturn ret = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                ret = IthalatOnMalKabulKaydetLokal(mikroProformaOrderAddRequest);
            }
            else
                ret = StaticClasses.GetApiSonuc2(
                           session.apipath + "apireel/api_244/AcikSiparisEvrakListesi",
                           new List<string>()
                           {
                               Tools.tojson(mikroProformaOrderAddRequest)
                           },
                           session,
                           GetType().ToString());
            return ret;
        }

        /// <summary>
        /// Same conversion for the import pre-receipt. The request type is shared with the domestic
        /// save, and the business method that is called decides how the request is handled.
        /// </summary>
        public DefaultReturn IthalatOnMalKabulKaydetLokal(MikroProformaOrderAddRequest mikroProformaOrderAddRequest)
        {
            DefaultReturn ret = new DefaultReturn();
            try
            {
                ZallaNix.Business.MikroProformaOrderBLL _mikroProformaOrderBLL = new Business.MikroProformaOrderBLL();

                IDataResult<MikroProformaOrderAddResponse> addResponse = _mikroProformaOrderBLL.IthalatOnMalKabulKaydet(o, mikroProformaOrderAddRequest);

                if (!addResponse.Success)
                {
                    ret.Basarili = false;
                    ret.Sonuc = addResponse.Message;
                    return ret;
                }

                ret.Sonuc = Tools.tojson(addResponse.Data);
                ret.Basarili = true;
            }
            catch (Exception exp)
            {
                ret.Basarili = false;
                ret.Sonuc = exp.ToString();
            }
            return ret;
        }

        public DefaultReturn GetAll(MikroProformaOrderListRequest request)
        {
            DefaultReturn ret = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                ret = GetAllLokal(request);
            }
            else
                ret = StaticClasses.GetApiSonuc2(
                           session.apipath + "apireel/api_244/GetAll",
                           new List<string>()
                           {
                               Tools.tojson(request)
                           },
                           session,
                           GetType().ToString());
            return ret;
        }

        /// <summary>
        /// The listing request is passed to the business layer unchanged, and the returned Data is
        /// serialized whole.
        /// </summary>
        public DefaultReturn GetAllLokal(MikroProformaOrderListRequest request)
        {
            DefaultReturn ret = new DefaultReturn();
            try
            {
                ZallaNix.Business.MikroProformaOrderBLL _mikroProformaOrderBLL = new Business.MikroProformaOrderBLL();

                IDataResult<MikroProformaOrderListResponse> listResponse = _mikroProformaOrderBLL.GetAll(o, request);

                if (!listResponse.Success)
                {
                    ret.Basarili = false;
                    ret.Sonuc = listResponse.Message;
                    return ret;
                }

                ret.Sonuc = Tools.tojson(listResponse.Data);
                ret.Basarili = true;
            }
            catch (Exception exp)
            {
                ret.Basarili = false;
                ret.Sonuc = exp.ToString();
            }
            return ret;
        }

        public DefaultReturn OnMalKabulOnayla(int id)
        {
            DefaultReturn ret = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                ret = OnMalKabulOnaylaLocal(id);
            }
            else
                ret = StaticClasses.GetApiSonuc2(
                           session.apipath + "apireel/api_244/GetAll",
                           new List<string>()
                           {
                               Tools.tojson(id)
                           },
                           session,
                           GetType().ToString());
            return ret;
        }

        /// <summary>
        /// OnMalKabulOnay returns an IResult without data, so on success Sonuc is left unset and
        /// only Basarili carries the outcome.
        /// </summary>
        public DefaultReturn OnMalKabulOnaylaLocal(int id)
        {
            DefaultReturn ret = new DefaultReturn();
            try
            {
                ZallaNix.Business.MikroProformaOrderBLL _mikroProformaOrderBLL = new Business.MikroProformaOrderBLL();

                IResult onMalKabulOnayla = _mikroProformaOrderBLL.OnMalKabulOnay(o, id);

                if (!onMalKabulOnayla.Success)
                {
                    ret.Basarili = false;
                    ret.Sonuc = onMalKabulOnayla.Message;
                    return ret;
                }

                ret.Basarili = true;
            }
            catch (Exception exp)
            {
                ret.Basarili = false;
                ret.Sonuc = exp.ToString();
            }
            return ret;
        }

        public DefaultReturn DepoAdi(int depono)
        {
            DefaultReturn ret = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                ret = DepoAdiLokal(depono);
            }
            else
                ret = StaticClasses.GetApiSonuc2(
                           session.apipath + "apireel/api_244/DepoAdi",
                           new List<string>()
                           {
                               Tools.getstring(depono)
                           },
                           session,
                           GetType().ToString());
            return ret;
        }

        /// <summary>
        /// Delegates to DEPOLAR_MDL.DepoAdi and returns its result as is. There is no try/catch
        /// here, so an exception from that call reaches the caller.
        /// </summary>
        public DefaultReturn DepoAdiLokal(int depono)
        {
            DefaultReturn ret = new DefaultReturn();
            DEPOLAR_MDL depoMDL = new DEPOLAR_MDL();
            ret = depoMDL.DepoAdi(o, depono);
            return ret;
        }

        #endregion

        #endregion

        // ++Proforma To Order

        #region Proforma To Order

        #region FormMethods

        public DefaultReturn ProformaToOrder(MikroOrderAddRequest mikroOrderAddRequest)
        {
            // Converts proformas into orders through MikroOrderBLL, with the same local and remote
            // dispatch as elsewhere.
            DefaultReturn ret = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                ret = ProformaToOrderLokal(mikroOrderAddRequest);
            }
            else
                ret = StaticClasses.GetApiSonuc2(
                           session.apipath + "apireel/api_244/AcikSiparisEvrakListesi",
                           new List<string>()
                           {
                               Tools.tojson(mikroOrderAddRequest)
                           },
                           session,
                           GetType().ToString());
            return ret;
        }

        /// <summary>
        /// Same result conversion as the pre-receipt methods, with MikroOrderBLL.ProformaToOrder
        /// doing the work.
        /// </summary>
        public DefaultReturn ProformaToOrderLokal(MikroOrderAddRequest mikroOrderAddRequest)
        {
            DefaultReturn ret = new DefaultReturn();
            try
            {
                ZallaNix.Business.MikroOrderBLL _mikroOrderBLL = new Business.MikroOrderBLL();

                IDataResult<MikroOrderAddResponse> addResponse = _mikroOrderBLL.ProformaToOrder(o, mikroOrderAddRequest);

                if (!addResponse.Success)
                {
                    ret.Basarili = false;
                    ret.Sonuc = addResponse.Message;
                    return ret;
                }

                ret.Sonuc = Tools.tojson(addResponse.Data);
                ret.Basarili = true;
            }
            catch (Exception exp)
            {
                ret.Basarili = false;
                ret.Sonuc = exp.ToString();
            }
            return ret;
        }

        public DefaultReturn GetAllMikroOrders(MikroOrderListRequest request)
        {
            DefaultReturn ret = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                ret = GetAllMikroOrdersLokal(request);
            }
            else
                ret = StaticClasses.GetApiSonuc2(
                           session.apipath + "apireel/api_244/GetAll",
                           new List<string>()
                           {
                               Tools.tojson(request)
                           },
                           session,
                           GetType().ToString());
            return ret;
        }

        /// <summary>
        /// Order list from the business layer. Data is serialized exactly as the business layer
        /// returns it.
        /// </summary>
        public DefaultReturn GetAllMikroOrdersLokal(MikroOrderListRequest request)
        {
            DefaultReturn ret = new DefaultReturn();
            try
            {
                ZallaNix.Business.MikroOrderBLL _mikroOrderBLL = new Business.MikroOrderBLL();

                IDataResult<MikroOrderListResponse> listResponse = _mikroOrderBLL.GetAll(o, request);

                if (!listResponse.Success)
                {
                    ret.Basarili = false;
                    ret.Sonuc = listResponse.Message;
                    return ret;
                }

                ret.Sonuc = Tools.tojson(listResponse.Data);
                ret.Basarili = true;
            }
            catch (Exception exp)
            {
                ret.Basarili = false;
                ret.Sonuc = exp.ToString();
            }
            return ret;
        }

        public DefaultReturn GetMikroOrderById(int mikroOrderId)
        {
            DefaultReturn ret = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                ret = GetMikroOrderByIdLokal(mikroOrderId);
            }
            else
                ret = StaticClasses.GetApiSonuc2(
                           session.apipath + "apireel/api_244/GetAll",
                           new List<string>()
                           {
                               Tools.getstring(mikroOrderId)
                           },
                           session,
                           GetType().ToString());
            return ret;
        }

        /// <summary>
        /// Fetches a single order by its integer id into a MikroOrderAddViewModel.
        /// </summary>
        public DefaultReturn GetMikroOrderByIdLokal(int mikroOrderId)
        {
            DefaultReturn ret = new DefaultReturn();
            try
            {
                ZallaNix.Business.MikroOrderBLL _mikroOrderBLL = new Business.MikroOrderBLL();

                IDataResult<MikroOrderAddViewModel> listResponse = _mikroOrderBLL.GetById(o, mikroOrderId);

                if (!listResponse.Success)
                {
                    ret.Basarili = false;
                    ret.Sonuc = listResponse.Message;
                    return ret;
                }

                ret.Sonuc = Tools.tojson(listResponse.Data);
                ret.Basarili = true;
            }
            catch (Exception exp)
            {
                ret.Basarili = false;
                ret.Sonuc = exp.ToString();
            }
            return ret;
        }

        public DefaultReturn PaletEtiketiYazdir(ReelClassLibrary.WMS.Pallets.PalletPrintRequest palletPrintRequest)
        {
            DefaultReturn ret = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                ret = PaletEtiketiYazdirLokal(palletPrintRequest);
            }
            else
                ret = StaticClasses.GetApiSonuc2(
                           session.apipath + "apireel/api_244/GetAll",
                           new List<string>()
                           {
                               Tools.tojson(palletPrintRequest)
                           },
                           session,
                           GetType().ToString());
            return ret;
        }

        /// <summary>
        /// Pallet label printing is delegated to MikroOrderBLL.PaletEtiketiYazdir, and the response
        /// object is returned as JSON.
        /// </summary>
        public DefaultReturn PaletEtiketiYazdirLokal(ReelClassLibrary.WMS.Pallets.PalletPrintRequest palletPrintRequest)
        {
            DefaultReturn ret = new DefaultReturn();
            try
            {
                ZallaNix.Business.MikroOrderBLL _mikroOrderBLL = new Business.MikroOrderBLL();

                IDataResult<ReelClassLibrary.WMS.Pallets.PalletPrintResponse> listResponse = _mikroOrderBLL.PaletEtiketiYazdir(o, palletPrintRequest);

                if (!listResponse.Success)
                {
                    ret.Basarili = false;
                    ret.Sonuc = listResponse.Message;
                    return ret;
                }

                ret.Sonuc = Tools.tojson(listResponse.Data);
                ret.Basarili = true;

            }
            catch (Exception exp)
            {
                ret.Basarili = false;
                ret.Sonuc = exp.ToString();
            }
            return ret;
        }

        public DefaultReturn GetBeyannameNo(string beyannameNo)
        {
            DefaultReturn ret = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                ret = GetBeyannameNoLokal(beyannameNo);
            }
            else
                ret = StaticClasses.GetApiSonuc2(
                           session.apipath + "apireel/api_244/AcikSiparisEvrakListesi",
                           new List<string>()
                           {
                               Tools.getstring(beyannameNo)
                           },
                           session,
                           GetType().ToString());
            return ret;
        }

        public DefaultReturn GetBeyannameNoLokal(string beyannameNo)
        {
            DefaultReturn ret = new DefaultReturn();
            ZallaNix.MIKRO.MDL.CARI_HESAPLAR_MDL cariMDL = new ZallaNix.MIKRO.MDL.CARI_HESAPLAR_MDL();



            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    cmd.CommandTimeout = 0;
                    // Looks up declaration data by number and returns the rows as JSON. No account
                    // check runs here.
                    cmd.CommandText = "exec reelsp_244_GetBeyannameNo @BeyannameNo";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@BeyannameNo", beyannameNo);
                    SqlDataAdapter dtAdapter = new SqlDataAdapter(cmd);
                    DataTable dtSonuc = new DataTable();
                    dtAdapter.Fill(dtSonuc);
                    ret.Basarili = true;
                    ret.Sonuc = Tools.tojson(dtSonuc);
                }
            }
            catch (Exception exp)
            {
                ret.Basarili = false;
                ret.Sonuc = exp.ToString();
            }
            return ret;
        }

        public DefaultReturn PaletYazdir(int mikroOrderDetailId, string paletBarkod)
        {
            DefaultReturn ret = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                ret = PaletYazdirLokal(mikroOrderDetailId, paletBarkod);
            }
            else
                ret = StaticClasses.GetApiSonuc2(
                           session.apipath + "apireel/api_244/GetAll",
                           new List<string>()
                           {
                               Tools.getstring(mikroOrderDetailId)
                           },
                           session,
                           GetType().ToString());
            return ret;
        }

        public DefaultReturn PaletYazdirLokal(int mikroOrderDetailId, string paletBarkod)
        {
            DefaultReturn ret = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    con.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = con.CreateCommand();
                    cmd.CommandTimeout = 0;
                    // Takes an order detail id and a pallet barcode. Filling a DataSet keeps every
                    // result set the procedure returns, and all of them are serialized together.
                    cmd.CommandText = "exec reelsp_244_PaletYazdir @mikroOrderDetailId,@PalletBarcode";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@mikroOrderDetailId", mikroOrderDetailId);
                    cmd.Parameters.AddWithValue("@PalletBarcode", paletBarkod);

                    SqlDataAdapter dtAdapter = new SqlDataAdapter(cmd);
                    DataSet dtSonuc = new DataSet();
                    dtAdapter.Fill(dtSonuc);

                    ret.Basarili = true;
                    ret.Sonuc = Tools.tojson(dtSonuc);
                }
            }
            catch (Exception exp)
            {
                ret.Basarili = false;
                ret.Sonuc = exp.ToString();
            }
            return ret;
        }

        /// <summary>
        /// Returns IDataResult instead of DefaultReturn and always queries the database in-process,
        /// with no localdencalis branch.
        /// </summary>
        public IDataResult<List<StokPaket>> GetAllStokPaketleri()
        {
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    con.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = con.CreateCommand();
                    cmd.CommandTimeout = 0;
                    // The inner join on sto_kod = pak_kod takes the package name from the stock
                    // card whose code is the package code. Package rows without such a card are
                    // left out.
                    cmd.CommandText = @"
select
pak_kod AS PaketKodu
,sto_isim as PaketAdi
,pak_stokkod as StokKodu
,pak_miktar as Miktar
from STOK_PAKET_TANIMLARI with(NOLOCK)
INNER JOIN STOKLAR  with(NOLOCK)  ON sto_kod = pak_kod";
                    cmd.Parameters.Clear();

                    SqlDataAdapter dtAdapter = new SqlDataAdapter(cmd);
                    DataTable dtDetay = new DataTable();
                    dtAdapter.Fill(dtDetay);

                    // The JSON round trip maps the aliased columns onto StokPaketListView by
                    // property name.
                    var items = JsonConvert.DeserializeObject<List<StokPaketListView>>(Tools.tojson(dtDetay));

                    // Groups the flat rows by code and name, sorts the packages by code in
                    // descending order, and nests the component rows under each package. Example:
                    // rows (P1, A, S1, 2) and (P1, A, S2, 3) become one package P1 with two
                    // details. Within a package the components keep the order in which the query
                    // returned them.
                    var data = items.GroupBy(x => new { x.PaketKodu, x.PaketAdi })
                                    .OrderByDescending(g => g.Key.PaketKodu)
                                    .Select(g => new StokPaket
                                    {
                                        PaketKodu = g.Key.PaketKodu,
                                        PaketAdi = g.Key.PaketAdi,
                                        Details = g.Select(d => new StokPaketDetail
                                        {
                                            StokKodu = d.StokKodu,
                                            Miktar = d.Miktar
                                        }).ToList()
                                    }).ToList();

                    IDataResult<List<StokPaket>> addResponse = new SuccessDataResult<List<StokPaket>>(data);
                    return addResponse;
                }
            }
            catch (Exception e)
            {
                // Exceptions become an ErrorDataResult that carries the exception text.
                IDataResult<List<StokPaket>> addResponse = new ErrorDataResult<List<StokPaket>>(e.ToString());
                return addResponse;
            }
        }



        #endregion

        #endregion


    }
}
