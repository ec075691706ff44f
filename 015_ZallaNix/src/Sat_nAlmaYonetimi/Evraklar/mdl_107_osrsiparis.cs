/*
 * Manages purchase-order documents: a REEL_OSR_EVRAK header, REEL_OSR_DETAY lines and
 * REEL_OSR_ALICI_DETAY buyer rows, mirrored into PROFORMA_SIPARISLER with two proforma rows per
 * line, one charged to the seller account and one to the buyer account. Most public operations
 * come as a wrapper and a ...Lokal method: the wrapper checks o.session.localdencalis and either
 * runs the local method against SQL Server or forwards through StaticClasses.GetApiSonuc2. Every
 * local method opens its own connection, switches to o.session.erp.erpdbname and reports through
 * DefaultReturn, putting JSON, a count or exception text in Sonuc. The usual flow is ListeleLokal
 * proposing priced lines, CreateLokal writing all rows in one transaction, and
 * EvrakBilgileriGetirLokal reloading them with the row IDs that GuncelleLokal needs. The per-field
 * Update... methods then change one detail column at a time, each on its own connection and
 * outside any transaction.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ReelClassLibrary.ORTAK.ENUM;
using ReelClassLibrary.Sistem.MailKuyruklari;
using WelmeVia.MIKRO.Ortak;
using ZallaNix.DataAccess;
using ZallaNix.MIKRO.MDL;
using ZallaNix.OrtakTanimlar;
using DalleDex.SatisYonetimi.Operasyonlar;
using DalleDex.StokYonetimi.Kartlar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace ZallaNix.SatınAlmaYonetimi.Evraklar
{
    /// <summary>
    /// The class declares no fields of its own, and every method builds fresh record objects on a
    /// new connection, so calls do not depend on one another's state. The exception is
    /// GuncelleLokal, which needs the proforma, detail and buyer-row Guids that CreateLokal wrote
    /// and EvrakBilgileriGetirLokal returns on each Satir.
    /// </summary>
    public class mdl_107_osrsiparis : BaseModel
    {
        /// <summary>
        /// Hands the Oturum and SessionUser to BaseModel. The o and session members used by every
        /// method are inherited and are not declared in this class.
        /// </summary>
        public mdl_107_osrsiparis(Oturum o, SessionUser session) : base(o, session)
        {
        }
        /// <summary>
        /// Criteria for GetAll. GetAllLokal passes only IlkTarih, SonTarih, ProjeKodu and CariKodu
        /// to reelsp_107_getall, so SiparisTipi, Status and StatuString do not affect that query.
        /// </summary>
        public class Filter
        {
            public DateTime IlkTarih { get; set; }
            public DateTime SonTarih { get; set; }
            public string ProjeKodu { get; set; }
            public string CariKodu { get; set; }
            public string SiparisTipi { get; set; }
            public List<int> Status { get; set; }
            /// <summary>
            /// Joins the Status values with semicolons. For example, {10, 20} gives "10;20", a
            /// single 10 gives "10" and an empty list gives an empty string. A null Status makes
            /// string.Join throw ArgumentNullException when the property is read.
            /// </summary>
            public string StatuString
            {
                get
                {
                    return string.Join(";",Status);
                }
            }


        }
        /// <summary>
        /// Row shape for a quality-control grid. Apart from StokKodu, the only properties without
        /// Editable(false) are KaliteKontrolStatu and the two test notes, which match the columns
        /// that UpdateKaliteStatu, UpdatePiyasaTestiAciklama and UpdateGumrukTestiAciklama write
        /// for a single detail row.
        /// </summary>
        public class OSRSiparisKaliteKontrolListView
        {
            [DisplayName("S.No")]
            [Editable(false)]
            public int RowNumber { get; set; }

            /// <summary>
            /// OSRGuid and OSRDetayGuid carry Guid keys with Display Order -1 and Editable(false).
            /// How a negative order is shown is decided by whatever reads these DataAnnotations
            /// attributes.
            /// </summary>
            [DisplayName("OSRGuid")]  
            [Display(Order = -1)]  
            [Editable(false)]
            public Guid OSRGuid { get; set; }

            [DisplayName("OSRDetayGuid")]  
            [Display(Order = -1)]  
            [Editable(false)]
            public Guid OSRDetayGuid { get; set; }

            /// <summary>
            /// A plain int here. UpdateKaliteStatu writes the OSRKaliteStatu enum as a byte, so the
            /// numbers this grid shows are that enum's underlying values.
            /// </summary>
            [DisplayName("Test Durumu")]
            public int KaliteKontrolStatu { get; set; }

            [DisplayName("Piyasa Testi Açıklama")]
            public string PiyasaTestiAciklama { get; set; }

            [DisplayName("Gümrük Testi Açıklama")]
            public string GumrukTestiAciklama { get; set; }

            [DisplayName("Statu")]
            [Editable(false)]
            public int Statu { get; set; }
            /// <summary>
            /// Two properties share the caption "Sipariş Tipi": the int SiparisType carries Display
            /// Order -1, and the string SiparisTipi carries the text form.
            /// </summary>
            [DisplayName("Sipariş Tipi")]
            [Editable(false)]
            [Display(Order = -1)]
            public int SiparisType { get; set; }
            [DisplayName("Sipariş Tipi")]
            [Editable(false)]
            public string SiparisTipi { get; set; }

            /// <summary>
            /// The dd.MM.yyyy format string shows day and month as two digits and the year as four
            /// digits, separated by dots, whatever the current culture's default date pattern is.
            /// </summary>
            [DisplayName("Evrak Tarihi")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime EvrakTarihi { get; set; }

            [DisplayName("Proje Kodu")]
            [Editable(false)]
            public string ProjeKodu { get; set; }

            [DisplayName("Proje Adı")]
            [Editable(false)]
            public string ProjeAdi { get; set; }

            [DisplayName("Sorumluluk Merkezi")]
            [Editable(false)]
            public string SorumlulukMerkezi { get; set; }

            [DisplayName("Stok Kodu")]
            public string StokKodu { get; set; }

            [DisplayName("Stok İsmi")]
            [Editable(false)]
            public string StokIsmi { get; set; }

            [DisplayName("Kısa İsmi")]
            [Editable(false)]
            public string KisaIsim { get; set; }

            [DisplayName("Yabancı İsmi")]
            [Editable(false)]
            public string YabanciIsim { get; set; }

            [DisplayName("Marka")]
            [Editable(false)]
            public string Marka { get; set; }

            [DisplayName("Model")]
            [Editable(false)]
            public string Model { get; set; }

            [DisplayName("Alıcı Stok Kodu")]
            [Editable(false)]
            public string AliciStokKodu { get; set; }

            [DisplayName("Alıcı Stok İsmi")]
            [Editable(false)]
            public string AliciStokIsmi { get; set; }

            [DisplayName("Satıcı Cari Kod")]
            [Editable(false)]
            public string SaticiCariKod { get; set; }

            [DisplayName("Satıcı Cari Unvan")]
            [Editable(false)]
            public string SaticiCariUnvan { get; set; }

            [DisplayName("Satıcı Teslim Tarihi")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime SaticiTeslimTarihi { get; set; }

            [DisplayName("Satıcı Belge No")]
            [Editable(false)]
            public string SaticiBelgeNo { get; set; }

            [DisplayName("Alıcı Cari Unvan")]
            [Editable(false)]
            public string AliciCariUnvan { get; set; }


            [DisplayName("Alıcı Teslim Tarihi")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime AliciTeslimTarihi { get; set; }

            /// <summary>
            /// Unlike the other dates in this view, AfisTarihi is nullable, so a row with no poster
            /// date can carry null instead of DateTime.MinValue.
            /// </summary>
            [DisplayName("Alıcı Afiş Tarihi")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime? AfisTarihi { get; set; }


            [DisplayName("Açıklama 1")]
            [Editable(false)]
            public string Aciklama1 { get; set; }

            [DisplayName("Materyal Bilgisi")]
            [Editable(false)]
            public string Aciklama2 { get; set; }

            [DisplayName("Müşteri Temsilcisi")]
            [Editable(false)]
            public string MusteriTemsilcisi { get; set; }

            [DisplayName("Ürün Barkodu")]
            [Editable(false)]
            public string UrunBarkodu { get; set; }

            [DisplayName("Koli Barkodu")]
            [Editable(false)]
            public string KoliBarkodu { get; set; }

            [DisplayName("Karton Barkodu")]
            [Editable(false)]
            public string KartonBarkodu { get; set; }



        }
        /// <summary>
        /// Wider row shape for the order list: quantities, prices, loading, goods-receipt and
        /// payment totals, and the per-line fields. Statu, the buyer delivery and poster dates,
        /// both notes, lot, SKT, storage dates, ETD text, representative, Kur and TLSatisBirimFiyat
        /// have no Editable(false). Each of them has a same-purpose Update... method in this class
        /// keyed by the detail Guid.
        /// </summary>
        public class OSRSiparisListView
        {
            [DisplayName("S.No")]
            [Editable(false)]
            public int RowNumber { get; set; }

            [DisplayName("OSRGuid")]  
            [Display(Order = -1)]  
            [Editable(false)]
            public Guid OSRGuid { get; set; }

            [DisplayName("OSRDetayGuid")]  
            [Display(Order = -1)]  
            [Editable(false)]
            public Guid OSRDetayGuid { get; set; }

            /// <summary>
            /// Editable in this view, unlike in the quality-control view. UpdateStatu stores it as
            /// the byte value of an OSRStatu.
            /// </summary>
            [DisplayName("Statu")]
            public int Statu { get; set; }

            [DisplayName("Test Durumu")]
            [Editable(false)]
            public int KaliteKontrolStatu { get; set; }

            [DisplayName("Sipariş Tipi")]
            [Editable(false)]
            [Display(Order = -1)]
            public int SiparisType { get; set; }

            [DisplayName("Sipariş Tipi")]
            [Editable(false)]
            public string SiparisTipi { get; set; }

            [DisplayName("Evrak Tarihi")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime EvrakTarihi { get; set; }

            [DisplayName("Proje Kodu")]
            [Editable(false)]
            public string ProjeKodu { get; set; }

            [DisplayName("Proje Adı")]
            [Editable(false)]
            public string ProjeAdi { get; set; }

            [DisplayName("Sorumluluk Merkezi")]
            [Editable(false)]
            public string SorumlulukMerkezi { get; set; }

            [DisplayName("Depo No")]
            [Editable(false)]
            public int DepoNo { get; set; }

            [DisplayName("Stok Kodu")]
            public string StokKodu { get; set; }

            [DisplayName("Stok İsmi")]
            [Editable(false)]
            public string StokIsmi { get; set; }

            [DisplayName("Kısa İsmi")]
            [Editable(false)]
            public string KisaIsim { get; set; }

            [DisplayName("Yabancı İsmi")]
            [Editable(false)]
            public string YabanciIsim { get; set; }

            [DisplayName("Marka")]
            [Editable(false)]
            public string Marka { get; set; }

            [DisplayName("Model")]
            [Editable(false)]
            public string Model { get; set; }

            [DisplayName("Alıcı Stok Kodu")]
            [Editable(false)]
            public string AliciStokKodu { get; set; }

            [DisplayName("Alıcı Stok İsmi")]
            [Editable(false)]
            public string AliciStokIsmi { get; set; }

            [DisplayName("Satıcı Cari Kod")]
            [Editable(false)]
            public string SaticiCariKod { get; set; }

            [DisplayName("Satıcı Cari Unvan")]
            [Editable(false)]
            public string SaticiCariUnvan { get; set; }

            [DisplayName("Satıcı Teslim Tarihi")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime SaticiTeslimTarihi { get; set; }

            [DisplayName("Satıcı Belge No")]
            [Editable(false)]
            public string SaticiBelgeNo { get; set; }

            [DisplayName("Satıcı Vade")]
            [Editable(false)]
            public int SaticiVade { get; set; }

            /// <summary>
            /// N0 shows grouped digits with no decimals. 1234.6 displays as 1,235 under an en-US
            /// culture; the separators follow the current culture.
            /// </summary>
            [DisplayName("Miktar")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "N0")]
            public decimal Miktar1 { get; set; }

            [DisplayName("Birim1")]
            [Editable(false)]
            public string Birim1 { get; set; }

            /// <summary>
            /// N4 keeps four decimals, so small unit prices such as 0.1234 are not rounded away.
            /// Tutar below uses N2.
            /// </summary>
            [DisplayName("FOB/Alış Fiyatı")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "N4")]
            public decimal AlisFiyati { get; set; }

            [DisplayName("Tutar")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal Tutar { get; set; }          

            [DisplayName("Döviz")]
            [Editable(false)]
            public string Doviz { get; set; }

            [DisplayName("Yükleme Sayısı")]
            [Editable(false)]
            public int YuklemeSayisi { get; set; }

            [DisplayName("Yükleme Miktarı")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "N0")]
            public decimal YuklemeMiktari { get; set; }

            /// <summary>
            /// Computed on every read and never stored. With Miktar1 100 and YuklemeMiktari 40 it
            /// reports 60. Loading more than was ordered gives a negative value because nothing
            /// clamps it.
            /// </summary>
            [DisplayName("Kalan Yükleme Miktarı")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "N0")]
            public decimal KalanMiktar {
                get
                {
                    return Miktar1 - YuklemeMiktari;
                }
            }

            [DisplayName("Mal Kabul Miktarı")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "N0")]
            public decimal MalKabulMiktari { get; set; }

            /// <summary>
            /// Same pattern against goods receipt. Miktar1 100 with MalKabulMiktari 100 gives 0,
            /// and with 120 gives -20.
            /// </summary>
            [DisplayName("Kalan Mal Kabul Miktarı")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "N0")]
            public decimal KalanMalKabulMiktari
            {
                get
                {
                    return Miktar1 - MalKabulMiktari;
                }
            }

            [DisplayName("Ödeme Sayısı")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "N0")]
            public int OdemeSayisi { get; set; }

            [DisplayName("Toplam Ön Ödeme")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal ToplamOnOdeme { get; set; }

            [DisplayName("Toplam Ara Ödeme")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal ToplamAraOdeme { get; set; }

            [DisplayName("Toplam Son Ödeme")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal ToplamSonOdeme { get; set; }

            [DisplayName("Toplam Ödeme")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal ToplamOdeme { get; set; }

            [DisplayName("Alıcı Cari Unvan")]
            [Editable(false)]
            public string AliciCariUnvan { get; set; }

            [DisplayName("Alıcı Teslim Tarihi")]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime AliciTeslimTarihi { get; set; }

            [DisplayName("Alıcı Vade")]
            [Editable(false)]
            public int AliciVade { get; set; }

            [DisplayName("Alıcı Afiş Tarihi")]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime? AfisTarihi { get; set; }

            [DisplayName("Açıklama")]
            public string Aciklama1 { get; set; }

            [DisplayName("Materyal Bilgisi")]
            public string Aciklama2 { get; set; }

            [DisplayName("Parti Lot No")]
            public string PartiLotNo { get; set; }

            [DisplayName("SKT")]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime? SKT { get; set; }

            [DisplayName("Depolama Başlangıç")]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime? DepolamaBaslangic { get; set; }

            [DisplayName("Depolama Bitis")]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime? DepolamaBitis { get; set; }

            [DisplayName("ETD ve ETA Bilgisi")]
            public string ETDBilgisi { get; set; }

            [DisplayName("Müşteri Temsilcisi")]
            public string MusteriTemsilcisi { get; set; }

            /// <summary>
            /// Nullable so that a row with no rate shows nothing; UpdateKur stores NULL for zero or
            /// negative input.
            /// </summary>
            [DisplayName("Kur")]
            [DisplayFormat(DataFormatString = "N4")]
            public decimal? Kur { get; set; }

            /// <summary>
            /// Backing field for TLSatisBirimFiyat. Null means no explicit value, which switches
            /// the getter to its computed fallback.
            /// </summary>
            private decimal? _tlSatisBirimFiyat;

            /// <summary>
            /// Returns the explicitly set value if there is one, otherwise Kur × SatisBirimFiyat
            /// using lifted decimal arithmetic. With Kur 32.5 and SatisBirimFiyat 2 it reports 65.
            /// A null Kur with no explicit value gives null. Setting null brings the fallback back.
            /// </summary>
            [DisplayName("TL Satış Birim Fiyat")]
            [DisplayFormat(DataFormatString = "N4")]
            public decimal? TLSatisBirimFiyat { 
                get
                {
                    return _tlSatisBirimFiyat ?? (Kur * SatisBirimFiyat);
                }
                set {
                    _tlSatisBirimFiyat = value; 
                }
            }

            [DisplayName("Satış Birim Fiyatı Döviz")]
            [Editable(false)]
            public string SatisBirimFiyatDoviz { get; set; }

            [DisplayName("Ön Ödeme Yüzde")]
            [Editable(false)]
            public decimal OnOdemeYuzde { get; set; }

            [DisplayName("Satış Birim Fiyat")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "N4")]
            public decimal SatisBirimFiyat { get; set; }

            [DisplayName("KDV Hariç Satış Tutar")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal KDVHaricSatisTutar { get; set; }

            [DisplayName("KDV Dahil Satış Tutar")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal KDVDahilSatisTutar { get; set; }

            [DisplayName("KDV Oranı")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "N0")]
            public decimal KDVOrani { get; set; }

            [DisplayName("Ürün Barkodu")]
            [Editable(false)]
            public string UrunBarkodu { get; set; }

            [DisplayName("Koli Barkodu")]
            [Editable(false)]
            public string KoliBarkodu { get; set; }

            [DisplayName("Karton Barkodu")]
            [Editable(false)]
            public string KartonBarkodu { get; set; }

            [DisplayName("Piyasa Testi Açıklama")]
            [Editable(false)]
            public string PiyasaTestiAciklama { get; set; }

            [DisplayName("Gümrük Testi Açıklama")]
            [Editable(false)]
            public string GumrukTestiAciklama { get; set; }
        }
        /// <summary>
        /// Whole-document payload taken by Kaydet, Create and Guncelle and returned as JSON by
        /// EvrakBilgileriGetirLokal. The Satici... fields map onto REEL_OSR_EVRAK columns. The
        /// Alici... fields go into every REEL_OSR_ALICI_DETAY row and every buyer-account proforma,
        /// and on reload they are read back from the first line only.
        /// </summary>
        public class Evrak
        {
            /// <summary>
            /// The header Guid. CreateLokal stores it as osr_guid exactly as given, so the caller
            /// supplies it. KaydetLokal, GuncelleLokal and the mail-queue entry all key on it.
            /// </summary>
            public Guid KayitID { get; set; }
            public DateTime EvrakTarihi { get; set; }
            public string ProjeKodu { get; set; }
            public string ProjeAdi { get; set; }
            public string SrmMerkezi { get; set; }
            public string SrmMerkeziAdi { get; set; }
            public int DepoNo { get; set; }
            public string DepoIsmi { get; set; }
            public int SiparisTipi { get; set; }
            public string SaticiCariKodu { get; set; }
            public string SaticiCariUnvan { get; set; }
            public int SaticiDovizNo { get; set; }
            public int SaticiAdresNo { get; set; }
            public string SaticiBelgeNo { get; set; }
            public int SaticiVade { get; set; }
            public DateTime SaticiTeslimTarihi { get; set; }
            public string SaticiTeslimTuru { get; set; }
            public string AliciCariKodu { get; set; }
            public string AliciCariUnvan { get; set; }
            public int AliciDovizNo { get; set; }
            public int AliciAdresNo { get; set; }
            public string AliciBelgeNo { get; set; }
            public int AliciVade { get; set; }
            public DateTime AliciTeslimTarihi { get; set; }
            public string AliciTeslimTuru { get; set; }
            /// <summary>
            /// Filled only on reload, from osr_coklucari via Tools.getbool. None of the save
            /// methods here writes it.
            /// </summary>
            public bool coklucari { get; set; }
            /// <summary>
            /// OnOdemeYuzde, BaglananKur and BaglananKurTarihi are written by CreateLokal and
            /// GuncelleLokal; KaydetLokal does not write them. Only the date part of
            /// BaglananKurTarihi is stored.
            /// </summary>
            public decimal OnOdemeYuzde { get; set; }
            public decimal BaglananKur { get; set; }
            public DateTime BaglananKurTarihi { get; set; }
            /// <summary>
            /// Lines in screen order. Every save numbers them 0, 1, 2… in this order into
            /// dty_satirno and pro_satirno. CreateLokal and GuncelleLokal reject an empty list with
            /// "Kayıt Edilecek Veri Bulunamadı!".
            /// </summary>
            public List<Satir> dataSource { get; set; }

        }
        /// <summary>
        /// One order line. CreateLokal turns it into a seller-account proforma, a REEL_OSR_DETAY
        /// row, a buyer-account proforma and a REEL_OSR_ALICI_DETAY row. recordguid,
        /// SatinAlmaProformaID, SatisProformaID and AliciDetayID are the keys GuncelleLokal uses to
        /// find those four rows again.
        /// </summary>
        public class Satir
        {
            /// <summary>
            /// Guid.Empty for lines proposed by ListeleLokal. After a successful write, KaydetLokal
            /// and CreateLokal copy the dty_guid of the written detail row back into it;
            /// CreateLokal always generates a new one and ignores the incoming value.
            /// </summary>
            [DisplayName("Kayıt No")]
            [Display(Order = -1)]
            public Guid recordguid { get; set; }
            [DisplayName("Kodu")]
            [Editable(false)]
            public string kod { get; set; }
            [DisplayName("İsmi")]
            [Editable(false)]
            public string isim { get; set; }
            /// <summary>
            /// The only quantity saved, as dty_miktar and pro_miktar. miktar2 to miktar6 are filled
            /// on reload from reelfn_0_StokBirimHesapla and are not written by any save method
            /// here.
            /// </summary>
            [DisplayName("Miktar")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal miktar1 { get; set; }
            /// <summary>
            /// ListeleLokal sets 1. CreateLokal and KaydetLokal store the value as dty_birimno,
            /// while GuncelleLokal stores 1 regardless. Both proformas always use pro_birim_pntr 1.
            /// </summary>
            [DisplayName("Birim No")]
            [Display(Order = -1)]
            [Editable(false)]
            public int birimno { get; set; }
            [DisplayName("Birim")]
            [Editable(false)]
            public string birim1 { get; set; }
            [DisplayName("Miktar-2")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal miktar2 { get; set; }
            [DisplayName("Birim-2")]
            [Editable(false)]
            public string birim2 { get; set; }
            [DisplayName("Miktar-3")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal miktar3 { get; set; }
            [DisplayName("Birim-3")]
            [Editable(false)]
            public string birim3 { get; set; }
            [DisplayName("Miktar-4")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal miktar4 { get; set; }
            [DisplayName("Birim-4")]
            [Editable(false)]
            public string birim4 { get; set; }
            [DisplayName("Miktar-5")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal miktar5 { get; set; }
            [DisplayName("Birim-5")]
            [Editable(false)]
            public string birim5 { get; set; }
            [DisplayName("Miktar-6")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal miktar6 { get; set; }
            [DisplayName("Birim-6")]
            [Editable(false)]
            public string birim6 { get; set; }
            [DisplayName("FOB/Alış Fiyatı")]
            [DisplayFormat(DataFormatString = "N4")]
            [Editable(false)]
            public decimal AlisBirimFiyati { get; set; }
            /// <summary>
            /// Derived, not stored: reading gives miktar1 × AlisBirimFiyati, so 4 × 25 = 100.
            /// Setting it back-solves the unit price: setting 150 with miktar1 4 makes
            /// AlisBirimFiyati 37.5. When miktar1 is zero or negative the set is ignored, which
            /// also prevents a division by zero. A deserializer that assigns tutar before miktar1
            /// therefore loses the value.
            /// </summary>
            [DisplayName("Tutar")]
            [DisplayFormat(DataFormatString = "N2")]
            [Editable(false)]
            public decimal tutar
            {
                get
                {
                    return miktar1 * AlisBirimFiyati;
                }
                set {
                    if (miktar1 > 0)
                    {
                        AlisBirimFiyati = value / miktar1;
                    }
                }
            }
            [DisplayName("Döviz")]
            [Editable(false)]
            public string Doviz { get; set; }
            [DisplayName("Teslim Tarihi")]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime TeslimTarihi { get; set; }
            /// <summary>
            /// VergiYuzde is a percentage such as 18, while VergiOrani is the matching fraction
            /// such as 0.18, which vergi and the buyer-account proforma tax multiply by.
            /// VergiPointer is stored as dty_vergipointer and cast to byte for pro_vergipntr.
            /// </summary>
            [DisplayName("Vergi Yüzde")]
            [Editable(false)]
            public decimal VergiYuzde { get; set; }
            [DisplayName("Vergi Pointer")]
            [Display(Order = -1)]
            [Editable(false)]
            public int VergiPointer { get; set; }
            [DisplayName("Vergi Oranı")]
            [Display(Order = -1)]
            [Editable(false)]
            public decimal VergiOrani { get; set; }
            /// <summary>
            /// miktar1 × AlisBirimFiyati × VergiOrani, so 10 × 2.5 × 0.18 gives 4.5. Save methods
            /// copy it into dty_vergi and into the seller-account proforma's pro_vergi.
            /// </summary>
            [DisplayName("Vergi")]
            [DisplayFormat(DataFormatString = "N2")]
            [Display(Order = -1)]
            [Editable(false)]
            public decimal vergi {
                get
                {
                    return miktar1 * AlisBirimFiyati * VergiOrani;
                }
            }
            [DisplayName("Doviz No")]
            [Display(Order = -1)]
            [Editable(false)]
            public int DovizNo { get; set; }
            [DisplayName("Fiyat Liste No")]
            [Display(Order = -1)]
            [Editable(false)]
            public int FiyatListeNo { get; set; }
            /// <summary>
            /// The unit price of the buyer-account proforma (pro_bfiyati), also stored as
            /// dty_satisbirimfiyati. ListeleLokal fills it from SatisAlisBirimFiyati, and reload
            /// fills it from dty_satisbirimfiyati.
            /// </summary>
            [DisplayName("Dövizli Satış Birim Fiyatı")]
            [DisplayFormat(DataFormatString = "N2")]
            [Editable(false)]
            public decimal Dovizlisatisbirimfiyati { get; set; }
            /// <summary>
            /// Filled by ListeleLokal from SatisBirimFiyati for display. None of the save methods
            /// here writes it.
            /// </summary>
            [DisplayName("TL Satış Birim Fiyatı")]
            [DisplayFormat(DataFormatString = "N2")]
            [Editable(false)]
            public decimal TLSatisBirimFiyati { get; set; }
            /// <summary>
            /// ListeleLokal sets it only in some currency cases (see the branch there), otherwise
            /// it stays 0. Save methods do not write it; UpdateKur writes the detail row's dty_kur
            /// separately.
            /// </summary>
            [DisplayName("Kur")]
            [DisplayFormat(DataFormatString = "N4")]
            [Editable(false)]
            public decimal Kur { get; set; }
            [DisplayName("Satış Fiyat Liste No")]
            [Display(Order = -1)]
            [Editable(false)]
            public int SatisFiyatListeNo { get; set; }
            /// <summary>
            /// Stored as dty_alicisatisfiyati by all three save paths and read back on reload.
            /// </summary>
            [DisplayName("Alıcının Satış Birim Fiyatı")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal AlicininSatisFiyati { get; set; }
            /// <summary>
            /// Non-nullable here, unlike in OSRSiparisListView. Save methods pass it through
            /// Tools.getdate into dty_aliciafistarihi, and reload keeps only its date part.
            /// </summary>
            [DisplayName("Alıcı Afiş Tarihi")]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime AfisTarihi { get; set; }
            [DisplayName("Açıklama")]
            public string Aciklama1 { get; set; }
            [DisplayName("Materyal Bilgisi")]
            public string Aciklama2 { get; set; }
            [DisplayName("Müşteri Temsilcisi")]
            [Display(Order = -1)]
            [Editable(false)]
            public string MusteriTemsilcisi { get; set; }
            /// <summary>
            /// Not read by any save method here. They number lines from their own counter in
            /// dataSource order, so this value only reflects the loaded order.
            /// </summary>
            [DisplayName("Satır No")]
            [Display(Order = -1)]
            [Editable(false)]
            public int satirno { get; set; }
            [DisplayName("Teslim Türü")]
            [Display(Order = -1)]
            [Editable(false)]
            public string TeslimTuru { get; set; }
            /// <summary>
            /// Set on reload from dty_proformaguid, which is the pro_Guid of the pro_tipi 1
            /// proforma charged to the seller account. If GuncelleLokal cannot read that proforma,
            /// it rolls back the whole update.
            /// </summary>
            [DisplayName("Satın Alma Proforma ID")]
            [Display(Order = -1)]
            public Guid SatinAlmaProformaID { get; set; }
            /// <summary>
            /// Set on reload from alsdty_proformaguid, which is the pro_tipi 0 proforma charged to
            /// the buyer account.
            /// </summary>
            [DisplayName("Satış Proforma ID")]
            [Display(Order = -1)]
            public Guid SatisProformaID { get; set; }
            /// <summary>
            /// Set on reload from alsdty_guid. GuncelleLokal reads the REEL_OSR_ALICI_DETAY row by
            /// it and fails the whole update when the row is missing.
            /// </summary>
            [DisplayName("Alıcı Detay ID")]
            [Display(Order = -1)]
            public Guid AliciDetayID { get; set; }
            [DisplayName("Parti Lot No")]
            public string PartiLotNo { get; set; }
            [DisplayName("SKT")]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime? SKT { get; set; }
            [DisplayName("Depolama Başlangıç")]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime? DepolamaBaslangic { get; set; }
            [DisplayName("Depolama Bitis")]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime? DepolamaBitis { get; set; }


        }

        /// <summary>
        /// Receives one row of reelfn_StokAlisSatisFiyati. ListeleLokal converts that table to JSON
        /// with Tools.DatatabletoClass and deserializes it here, so values land only in properties
        /// whose names match the function's columns.
        /// </summary>
        public class StokAlisSatisFiyati
        {
            public decimal SatisBirimFiyati { get; set; }
            public int SatisDovizNo { get; set; }
            public int SatisFiyatListeNo { get; set; }
            public decimal SatisKur { get; set; }
            public decimal SatisAlisBirimFiyati { get; set; }
            public int SatisAlisDovizNo { get; set; }
            public decimal AlisBirimFiyati { get; set; }
            public int AlisDovizNo { get; set; }
            public int AlisFiyatListeNo { get; set; }
            public decimal AlisKur { get; set; }
            public decimal AlisAlisBirimFiyati { get; set; }
            public int AlisAlisDovizNo { get; set; }
        }

        public class AKTARIM
        {
            public string ProjeKodu { get; set; }
            public int Vade { get; set; }
            public Guid OsrID { get; set; }
            public bool Basarili { get; set; }
            public string Message { get; set; }
        }

        /// <summary>
        /// When Tools.getbool reads o.session.localdencalis as true, the query runs in this process
        /// through ListeleLokal. Otherwise projeKodu is the only entry in the string parameter list
        /// handed to GetApiSonuc2.
        /// </summary>
        public DefaultReturn Listele(string projeKodu, DateTime tarih)
        {
            DefaultReturn dataresult = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dataresult = ListeleLokal(projeKodu, tarih);
            }
            else
            {
                List<string> parameters = new List<string>();
                parameters.Add(projeKodu);
                dataresult = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_20_konsinyesevkirsaliyesi/EvrakSiraNoAl", parameters, session, this.GetType().ToString());
            }
            return dataresult;
        }
        /// <summary>
        /// Proposes new order lines for a project. reelsp_107_listele, called with the user,
        /// project and date, returns the stock rows. For each row, reelfn_StokAlisSatisFiyati
        /// supplies purchase and sale prices and a scalar lookup supplies the currency symbol. One
        /// command object serves all three queries, so its text and parameters are reset before
        /// each one. Sonuc holds a JSON list of Satir; any SQL or conversion error becomes Basarili
        /// false with the exception text.
        /// </summary>
        public DefaultReturn ListeleLokal(string projeKodu, DateTime tarih)
        {
            DefaultReturn dataresult = new DefaultReturn();
            try
            {
                List<Satir> dataSource = new List<Satir>();
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand command = conn.CreateCommand();
                    command.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    REEL_PROJE_STOKLARI STK = new REEL_PROJE_STOKLARI(command);
                    // A CommandTimeout of 0 makes ADO.NET wait indefinitely. This setting stays on
                    // the shared command for the per-row queries too.
                    command.CommandTimeout = 0;
                    command.CommandText = "exec reelsp_107_listele @userid,@projekodu,@tarih";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@userid", o.session.userid);
                    command.Parameters.AddWithValue("@projekodu", projeKodu);
                    command.Parameters.AddWithValue("@tarih", tarih);
                    SqlDataAdapter adapter = new SqlDataAdapter(command);
                    DataTable dt = new DataTable();
                    adapter.Fill(dt);
                    // Fill has already loaded dt completely, so reusing command inside the loop
                    // does not disturb the rows being read. Each stock row costs two more round
                    // trips.
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        Satir satir = new Satir();
                        // Marks the line as unsaved. CreateLokal ignores this value and generates
                        // a new detail Guid.
                        satir.recordguid = Guid.Empty;
                        satir.kod = Tools.getstring(dt.Rows[i]["sto_kod"]);
                        satir.isim = Tools.getstring(dt.Rows[i]["sto_isim"]);
                        satir.birim1 = Tools.getstring(dt.Rows[i]["sto_birim1_ad"]);
                        satir.birim2 = Tools.getstring(dt.Rows[i]["sto_birim2_ad"]);
                        satir.birim3 = Tools.getstring(dt.Rows[i]["sto_birim3_ad"]);
                        satir.birim4 = Tools.getstring(dt.Rows[i]["sto_birim4_ad"]);
                        satir.birim5 = Tools.getstring(dt.Rows[i]["Birim5"]);
                        satir.birim6 = Tools.getstring(dt.Rows[i]["Birim6"]);
                        // New lines start in unit 1 with the line's delivery date set to today's
                        // date with no time part.
                        satir.birimno = 1;
                        satir.VergiPointer = Tools.Tamsayi(dt.Rows[i]["VergiPointer"]);
                        satir.VergiYuzde = Tools.getdeci(dt.Rows[i]["VergiYuzde"]);
                        satir.VergiOrani = Tools.getdeci(dt.Rows[i]["VergiOrani"]);
                        satir.TeslimTarihi = DateTime.Now.Date;
                        satir.AfisTarihi = Tools.bostarih(DateTime.Now);
                        // The function is queried with the same tarih as the list, so the prices
                        // reflect that date rather than the delivery date.
                        command.CommandText = "select * from dbo.reelfn_StokAlisSatisFiyati(@StokKodu,@tarih)";
                        command.Parameters.Clear();
                        command.Parameters.AddWithValue("@StokKodu", satir.kod);
                        command.Parameters.AddWithValue("@tarih", tarih);
                        adapter = new SqlDataAdapter(command);
                        DataTable dt2 = new DataTable();
                        adapter.Fill(dt2);
                        // Every price, currency and list number used below comes from this one
                        // deserialized object.
                        StokAlisSatisFiyati alisSatisFiyat = JsonConvert.DeserializeObject<StokAlisSatisFiyati>(Tools.DatatabletoClass(dt2));
                        satir.AlisBirimFiyati = Tools.getdeci(alisSatisFiyat.AlisBirimFiyati);
                        satir.DovizNo = alisSatisFiyat.AlisDovizNo;
                        // Resolves the purchase currency number into the symbol shown in the Doviz
                        // column.
                        command.CommandText = "select dbo.reelfn_DovizSembolu(@Doviz)";
                        command.Parameters.Clear();
                        command.Parameters.AddWithValue("@Doviz", satir.DovizNo);
                        satir.Doviz = Tools.getstring(command.ExecuteScalar());
                        satir.FiyatListeNo = alisSatisFiyat.AlisFiyatListeNo;

                        // Decides what is copied into the sale-side fields. All three branches
                        // copy Dovizlisatisbirimfiyati, SatisFiyatListeNo and TLSatisBirimFiyati;
                        // only Kur differs. Kur gets SatisKur when the sale-side purchase currency
                        // equals the purchase currency, or when it differs and projeKodu starts
                        // with "90" or "91". For project "5001" with DovizNo 1 and
                        // SatisAlisDovizNo 2, Kur stays 0.
                        if (alisSatisFiyat.SatisAlisDovizNo != satir.DovizNo)
                        {
                            if (projeKodu.StartsWith("90") || projeKodu.StartsWith("91"))
                            {
                                satir.Dovizlisatisbirimfiyati = alisSatisFiyat.SatisAlisBirimFiyati;
                                satir.SatisFiyatListeNo = alisSatisFiyat.SatisFiyatListeNo;
                                satir.TLSatisBirimFiyati = alisSatisFiyat.SatisBirimFiyati;
                                satir.Kur = alisSatisFiyat.SatisKur;
                            }
                            else
                            {
                                satir.Dovizlisatisbirimfiyati = alisSatisFiyat.SatisAlisBirimFiyati;
                                satir.SatisFiyatListeNo = alisSatisFiyat.SatisFiyatListeNo;
                                satir.TLSatisBirimFiyati = alisSatisFiyat.SatisBirimFiyati;
                            }
                        }
                        else
                        {
                            satir.Dovizlisatisbirimfiyati = alisSatisFiyat.SatisAlisBirimFiyati;
                            satir.SatisFiyatListeNo = alisSatisFiyat.SatisFiyatListeNo;
                            satir.TLSatisBirimFiyati = alisSatisFiyat.SatisBirimFiyati;
                            satir.Kur = alisSatisFiyat.SatisKur;
                        }
                        dataSource.Add(satir);
                    }
                    // Success is reported only after every row has been priced; one failing row
                    // discards the whole list through the catch.
                    dataresult.Basarili = true;
                    dataresult.Sonuc = Tools.tojson(dataSource);
                }
            }
            catch (Exception ex)
            {
                dataresult.Basarili = false;
                dataresult.Sonuc = ex.ToString();
            }
            return dataresult;
        }

        /// <summary>
        /// The parameter is called tip here and MusteriTipi in CariAramaLokal, but both carry the
        /// same customer-type value.
        /// </summary>
        public DefaultReturn CariArama(int siparisTipi, int tip, string arama)
        {
            DefaultReturn dataresult = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dataresult = CariAramaLokal(siparisTipi, tip, arama);
            }
            else
            {
                List<string> parameters = new List<string>();

                dataresult = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_20_konsinyesevkirsaliyesi/EvrakSiraNoAl", parameters, session, this.GetType().ToString());
            }
            return dataresult;
        }

        /// <summary>
        /// Runs reelsp_107_cariarama with the user id, order type, customer type and the search
        /// text after Tools.mysearch, then returns the raw result table as JSON. Its column names
        /// are whatever the procedure returns. No Satir objects are built here.
        /// </summary>
        public DefaultReturn CariAramaLokal(int siparisTipi, int MusteriTipi, string arama)
        {
            DefaultReturn dataresult = new DefaultReturn();
            try
            {
                List<Satir> dataSource = new List<Satir>();
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand command = conn.CreateCommand();
                    command.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    REEL_PROJE_STOKLARI STK = new REEL_PROJE_STOKLARI(command);
                    command.CommandTimeout = 0;
                    command.CommandText = "exec reelsp_107_cariarama @userid,@siparisTipi,@MusteriTipi,@arama";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@userid", o.session.userid);
                    command.Parameters.AddWithValue("@siparisTipi", siparisTipi);
                    command.Parameters.AddWithValue("@MusteriTipi", MusteriTipi);
                    // Tools.mysearch transforms the user's text before it reaches the procedure,
                    // so callers pass the raw input.
                    command.Parameters.AddWithValue("@arama", Tools.mysearch(arama));
                    SqlDataAdapter adapter = new SqlDataAdapter(command);
                    DataTable dt = new DataTable();
                    adapter.Fill(dt);
                    dataresult.Basarili = true;
                    dataresult.Sonuc = Tools.tojson(dt);
                }
            }
            catch (Exception ex)
            {
                dataresult.Basarili = false;
                dataresult.Sonuc = ex.ToString();
            }
            return dataresult;
        }
        
        /// <summary>
        /// In remote mode the whole Evrak is serialized to JSON as the single parameter. The
        /// recordguid write-back that KaydetLokal performs on the caller's Satir objects therefore
        /// does not reach them.
        /// </summary>
        public DefaultReturn Kaydet(Evrak evrak)
        {
            DefaultReturn dataresult = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dataresult = KaydetLokal(evrak);
            }
            else
            {
                List<string> parameters = new List<string>();
                parameters.Add(Tools.tojson(evrak));
                dataresult = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_107_osrsiparis/Kaydet", parameters, session, this.GetType().ToString());
            }
            return dataresult;
        }

        /// <summary>
        /// Upserts a document in one transaction: the header by KayitID, then each line by
        /// recordguid. It writes neither PROFORMA_SIPARISLER nor REEL_OSR_ALICI_DETAY, does not
        /// validate references, and accepts an empty line list, in which case only the header is
        /// written. The first failed Update or Insert rolls everything back and its DefaultReturn
        /// is returned. An exception leaves the transaction uncommitted, and disposing the
        /// connection discards it.
        /// </summary>
        public DefaultReturn KaydetLokal(Evrak evrak)
        {
            DefaultReturn dataresult = new DefaultReturn();
            try
            {
                List<Satir> dataSource = new List<Satir>();
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand command = conn.CreateCommand();
                    command.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    REEL_OSR_EVRAK osr = new REEL_OSR_EVRAK(command);
                    REEL_OSR_DETAY dty = new REEL_OSR_DETAY(command);
                    REEL_OSR_ALICI_DETAY alicitodty = new REEL_OSR_ALICI_DETAY(command);
                    REEL_OSR_SATICI_DETAY saticitodty = new REEL_OSR_SATICI_DETAY(command);
                    // Once a local transaction is open, ADO.NET rejects commands on that
                    // connection whose Transaction is not set. Attaching it here makes the record
                    // objects' reads and writes, all built on this command, part of the same
                    // transaction.
                    SqlTransaction transaction = conn.BeginTransaction();
                    command.Transaction = transaction;
                    // with(NOLOCK) reads without shared locks, so uncommitted rows from other
                    // sessions can be seen by this lookup.
                    command.CommandText = "select * from REEL_OSR_EVRAK with(NOLOCK) where osr_guid=@osr_guid";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@osr_guid", evrak.KayitID);
                    // A found header is updated in place, and a missing one is inserted under
                    // KayitID. Both branches copy the same Satici... fields from Evrak into the
                    // header.
                    if (osr.ReadData(command))
                    {
                        osr.osr_createdate = DateTime.Now;
                        osr.osr_createuser = o.session.userid;
                        osr.osr_lastupdate = DateTime.Now;
                        osr.osr_lastupuser = o.session.userid;
                        osr.osr_tarih = evrak.EvrakTarihi;
                        osr.osr_projekodu = evrak.ProjeKodu;
                        osr.osr_srmmerkezi = evrak.SrmMerkezi;
                        osr.osr_depono = evrak.DepoNo;
                        osr.osr_siparistipi = evrak.SiparisTipi;
                        osr.osr_carikod = evrak.SaticiCariKodu;
                        osr.osr_dovizno = evrak.SaticiDovizNo;
                        osr.osr_adresno = evrak.SaticiAdresNo;
                        osr.osr_belgeno = evrak.SaticiBelgeNo;
                        osr.osr_vade = evrak.SaticiVade;
                        osr.osr_teslimtarihi = evrak.SaticiTeslimTarihi;
                        osr.osr_teslimturu = evrak.SaticiTeslimTuru;
                        dataresult = osr.Update(command);
                        if (!dataresult.Basarili)
                        {
                            transaction.Rollback();
                            return dataresult;
                        }
                    }
                    else
                    {
                        osr.osr_createdate = DateTime.Now;
                        osr.osr_createuser = o.session.userid;
                        osr.osr_lastupdate = DateTime.Now;
                        osr.osr_lastupuser = o.session.userid;
                        osr.osr_tarih = evrak.EvrakTarihi;
                        osr.osr_projekodu = evrak.ProjeKodu;
                        osr.osr_srmmerkezi = evrak.SrmMerkezi;
                        osr.osr_depono = evrak.DepoNo;
                        osr.osr_siparistipi = evrak.SiparisTipi;
                        osr.osr_carikod = evrak.SaticiCariKodu;
                        osr.osr_dovizno = evrak.SaticiDovizNo;
                        osr.osr_adresno = evrak.SaticiAdresNo;
                        osr.osr_belgeno = evrak.SaticiBelgeNo;
                        osr.osr_vade = evrak.SaticiVade;
                        osr.osr_teslimtarihi = evrak.SaticiTeslimTarihi;
                        osr.osr_teslimturu = evrak.SaticiTeslimTuru;
                        // Only the insert path assigns osr_guid. The update path keeps the Guid
                        // that ReadData loaded, which equals KayitID because of the lookup.
                        osr.osr_guid = evrak.KayitID;
                        dataresult = osr.Insert(command);
                        if (!dataresult.Basarili)
                        {
                            transaction.Rollback();
                            return dataresult;
                        }
                    }
                    // i becomes dty_satirno. After a save, lines are numbered 0, 1, 2… in
                    // dataSource order regardless of their previous numbers.
                    int i = 0;
                    foreach (Satir item in evrak.dataSource)
                    {
                        // A line whose recordguid matches an existing detail row is updated. Any
                        // other line, including one with Guid.Empty, is inserted under a new Guid.
                        command.CommandText = "select * from REEL_OSR_DETAY with(NOLOCK) where dty_guid=@dty_guid";
                        command.Parameters.Clear();
                        command.Parameters.AddWithValue("@dty_guid", item.recordguid);
                        if (dty.ReadData(command))
                        {                            
                            dty.dty_stokkodu = item.kod;
                            dty.dty_miktar = item.miktar1;
                            dty.dty_birimno = item.birimno;
                            dty.dty_birimfiyat = item.AlisBirimFiyati;
                            dty.dty_tutar = item.tutar;
                            dty.dty_teslimtarihi = Tools.getdate(item.TeslimTarihi);
                            dty.dty_teslimturu = item.TeslimTuru;
                            dty.dty_vergipointer = item.VergiPointer;
                            dty.dty_vergi = item.vergi;
                            dty.dty_dovizno = item.DovizNo;
                            dty.dty_listeno = item.FiyatListeNo;
                            dty.dty_satisbirimfiyati = item.Dovizlisatisbirimfiyati;
                            dty.dty_satislisteno = item.SatisFiyatListeNo;
                            dty.dty_alicisatisfiyati = item.AlicininSatisFiyati;
                            dty.dty_aliciafistarihi = Tools.getdate(item.AfisTarihi);
                            dty.dty_aciklama = item.Aciklama1;
                            dty.dty_aciklama2 = item.Aciklama2;
                            // The same running number is used on both branches. For example,
                            // existing, new, existing lines get 0, 1 and 2.
                            dty.dty_satirno = i;
                            dataresult = dty.Update(command);
                            if (!dataresult.Basarili)
                            {
                                transaction.Rollback();
                                return dataresult;
                            }
                            // Copying the Guid back onto the caller's Satir means a second
                            // KaydetLokal with the same objects updates these rows instead of
                            // inserting duplicates.
                            item.recordguid = dty.dty_guid;
                            i++;
                        }
                        else
                        {
                            dty.dty_osrguid = evrak.KayitID;
                            dty.dty_stokkodu = item.kod;
                            dty.dty_miktar = item.miktar1;
                            dty.dty_birimno = item.birimno;
                            dty.dty_birimfiyat = item.AlisBirimFiyati;
                            dty.dty_tutar = item.tutar;
                            dty.dty_teslimtarihi = Tools.getdate(item.TeslimTarihi);
                            dty.dty_teslimturu = item.TeslimTuru;
                            dty.dty_vergipointer = item.VergiPointer;
                            dty.dty_vergi = item.vergi;
                            dty.dty_dovizno = item.DovizNo;
                            dty.dty_listeno = item.FiyatListeNo;
                            dty.dty_satisbirimfiyati = item.Dovizlisatisbirimfiyati;
                            dty.dty_satislisteno = item.SatisFiyatListeNo;
                            dty.dty_alicisatisfiyati = item.AlicininSatisFiyati;
                            dty.dty_aliciafistarihi = Tools.getdate(item.AfisTarihi);
                            dty.dty_aciklama = item.Aciklama1;
                            dty.dty_aciklama2 = item.Aciklama2;
                            dty.dty_satirno = i;
                            // Detail Guids are generated here and are never taken from the
                            // incoming line on insert.
                            dty.dty_guid = Guid.NewGuid();
                            dataresult = dty.Insert(command);
                            if (!dataresult.Basarili)
                            {
                                transaction.Rollback();
                                return dataresult;
                            }
                            item.recordguid = dty.dty_guid;
                            i++;
                        }
                    }
                    // Commit runs only after every line has been written. dataresult is then
                    // whatever the last Update or Insert returned, or the header's result when
                    // there are no lines.
                    transaction.Commit();
                }
            }
            catch (Exception ex)
            {
                dataresult.Basarili = false;
                dataresult.Sonuc = ex.ToString();
            }
            return dataresult;
        }
        /// <summary>
        /// Serializes the Evrak as JSON in remote mode, exactly as Kaydet does.
        /// </summary>
        public DefaultReturn Create(Evrak evrak)
        {
            DefaultReturn dataresult = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dataresult = CreateLokal(evrak);
            }
            else
            {
                List<string> parameters = new List<string>();
                parameters.Add(Tools.tojson(evrak));
                dataresult = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_107_osrsiparis/Kaydet", parameters, session, this.GetType().ToString());
            }
            return dataresult;
        }
        /// <summary>
        /// Creates a new document with its proforma orders. It checks that there are lines,
        /// validates project, responsibility centre, warehouse and both accounts through their MDL
        /// readers, gets a series from ProformaEvrakNoSeri and computes the next sequence numbers.
        /// Then, in one transaction, it inserts the header and, per line, a seller-account
        /// proforma, the detail row, a buyer-account proforma and the buyer row. A mail-queue entry
        /// follows the commit.
        /// </summary>
        public DefaultReturn CreateLokal(Evrak evrak)
        {
            DefaultReturn dataresult = new DefaultReturn();
            try
            {
                // A null dataSource throws NullReferenceException here. The catch turns it into
                // Basarili false with the exception text.
                if (evrak.dataSource.Count == 0)
                {
                    dataresult.Basarili = false;
                    dataresult.Sonuc = "Kayıt Edilecek Veri Bulunamadı!";
                    return dataresult;
                }

                CARI_HESAPLAR_MDL cari = new CARI_HESAPLAR_MDL();
                CARI_HESAP_ADRESLERI_MDL optional = new CARI_HESAP_ADRESLERI_MDL();
                DEPOLAR_MDL depo = new DEPOLAR_MDL();
                SORUMLULUK_MERKEZLERI_MDL srmmerkezi = new SORUMLULUK_MERKEZLERI_MDL();
                PROJELER_MDL proje = new PROJELER_MDL();
                REEL_OSR_MDL osrler = new REEL_OSR_MDL();
                STOKLAR_MDL stokmdl = new STOKLAR_MDL();

                // Each failed check replaces Sonuc with a fixed message telling the user what to
                // pick, and nothing has been written yet at this point.
                dataresult = proje.ReadData(o, evrak.ProjeKodu);
                if (!dataresult.Basarili)
                {
                    dataresult.Sonuc = "Geçersiz Proje!" + Environment.NewLine + "Proje Seçiniz!";
                    return dataresult;
                }

                dataresult = srmmerkezi.ReadData(o, evrak.SrmMerkezi);
                if (!dataresult.Basarili)
                {
                    dataresult.Sonuc = "Geçersiz Sorumluluk Merkezi!" + Environment.NewLine + "Sorumluluk Merkezi Seçiniz!";
                    return dataresult;
                }

                // The warehouse check returns the reader's own DefaultReturn unchanged, so its
                // message is not replaced like the others.
                dataresult = depo.ReadData(o, evrak.DepoNo);
                if (!dataresult.Basarili)
                {
                    return dataresult;
                }

                // One CARI_HESAPLAR_MDL reader validates the seller and then the buyer account in
                // turn.
                dataresult = cari.ReadData(o, evrak.SaticiCariKodu);
                if (!dataresult.Basarili)
                {
                    dataresult.Sonuc = "Geçersiz Satıcı Cari Kodu!" + Environment.NewLine + "Satıcı Cari Seçiniz!";
                    return dataresult;
                }

                dataresult = cari.ReadData(o, evrak.AliciCariKodu);
                if (!dataresult.Basarili)
                {
                    dataresult.Sonuc = "Geçersiz Alıcı Cari Kodu!" + Environment.NewLine + "Alıcı Cari Seçiniz!";
                    return dataresult;
                }


                // On success, Sonuc holds the series text. Both proformas of every line share it,
                // and it depends on SiparisTipi and EvrakTarihi.
                dataresult = osrler.ProformaEvrakNoSeri(evrak.SiparisTipi, evrak.EvrakTarihi);
                if (!dataresult.Basarili)
                {
                    return dataresult;
                }


                // Both sequence counters start at 1 and are replaced by the lookups below.
                string seri = dataresult.Sonuc;
                int evrakno_sira = 1;
                int evrakno_satici_sira = 1;
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand command = conn.CreateCommand();
                    command.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    REEL_OSR_EVRAK v = new REEL_OSR_EVRAK(command);
                    REEL_OSR_DETAY dty = new REEL_OSR_DETAY(command);
                    REEL_OSR_ALICI_DETAY alsdty = new REEL_OSR_ALICI_DETAY(command);
                    WelmeVia.MIKRO.Ortak.STOKLAR STKLR = new WelmeVia.MIKRO.Ortak.STOKLAR();
                    PROFORMA_SIPARISLER pro = new PROFORMA_SIPARISLER();
                    // Next sequence number for pro_tipi 1 within the series. If the highest
                    // pro_evrakno_sira is 41, the seller-account proformas get 42; with no rows,
                    // ISNULL yields 0 + 1 = 1. This read happens before the transaction begins,
                    // and all lines of the document share the number, told apart by pro_satirno.
                    command.CommandText = "select ISNULL(max(pro_evrakno_sira),0) + 1 from PROFORMA_SIPARISLER with(nolock) where pro_tipi=@tip and pro_evrakno_seri=@seri";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@tip", 1);
                    command.Parameters.AddWithValue("@seri", seri);
                    evrakno_sira = Tools.Tamsayi(command.ExecuteScalar());

                    // Same lookup for pro_tipi 0, giving the number shared by every buyer-account
                    // proforma of this document. The two counters advance independently, so the
                    // numbers can differ, such as 42 and 17.
                    command.CommandText = "select ISNULL(max(pro_evrakno_sira),0) + 1 from PROFORMA_SIPARISLER with(nolock) where pro_tipi=@tip and pro_evrakno_seri=@seri";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@tip", 0);
                    command.Parameters.AddWithValue("@seri", seri);
                    evrakno_satici_sira = Tools.Tamsayi(command.ExecuteScalar());

                    // The transaction starts only after the numbering reads, so everything from
                    // the header insert onwards rolls back together.
                    SqlTransaction transaction = conn.BeginTransaction();
                    command.Transaction = transaction;

                    // Unlike KaydetLokal, creation also writes the prepayment percentage and the
                    // fixed rate with its date.
                    v.osr_createdate = DateTime.Now;
                    v.osr_createuser = o.session.userid;
                    v.osr_lastupdate = DateTime.Now;
                    v.osr_lastupuser = o.session.userid;
                    v.osr_tarih = evrak.EvrakTarihi;
                    v.osr_projekodu = evrak.ProjeKodu;
                    v.osr_srmmerkezi = evrak.SrmMerkezi;
                    v.osr_depono = evrak.DepoNo;
                    v.osr_siparistipi = evrak.SiparisTipi;
                    v.osr_carikod = evrak.SaticiCariKodu;
                    v.osr_dovizno = evrak.SaticiDovizNo;
                    v.osr_adresno = evrak.SaticiAdresNo;
                    v.osr_belgeno = evrak.SaticiBelgeNo;
                    v.osr_vade = evrak.SaticiVade;
                    v.osr_teslimtarihi = evrak.SaticiTeslimTarihi;
                    v.osr_teslimturu = evrak.SaticiTeslimTuru;
                    v.osr_onodemeyuzde = Tools.getdeci(evrak.OnOdemeYuzde);
                    // .Date drops the time of day, so the stored rate date is always at midnight.
                    v.osr_baglanankurtarihi = Tools.getdate(evrak.BaglananKurTarihi).Date;
                    v.osr_baglanankur = Tools.getdeci(evrak.BaglananKur);
                    v.osr_guid = evrak.KayitID;

                    dataresult = v.Insert(command);
                    if (!dataresult.Basarili)
                    {
                        transaction.Rollback();
                        return dataresult;
                    }
                    int satir = 0;
                    foreach (Satir item in evrak.dataSource)
                    {
                        // The stock code must be readable from STOKLAR, read without locks for the
                        // session's ERP version. An unknown code rolls back everything written so
                        // far, including the header.
                        if (!STKLR.ReadData(command, item.kod, o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.WITHNOLOCK).Basarili)
                        {
                            transaction.Rollback();
                            dataresult.Basarili = false;
                            dataresult.Sonuc = "Stok Bilgisi Okunamadı!";
                            return dataresult;
                        }
                        //ALICI PROFORMA
                        pro.Temizle();
                        // First proforma of the line: pro_tipi 1, charged to SaticiCariKodu at the
                        // purchase price with the seller's document number and the tipi 1
                        // sequence. The fileid, special1 and cinsi constants are written as they
                        // stand on both proformas. The ERP user number, not the session user id,
                        // fills the create and update user fields.
                        pro.pro_fileid = 22;
                        pro.pro_create_user = o.session.erp.erpuserno;
                        pro.pro_create_date = DateTime.Now;
                        pro.pro_lastup_user = o.session.erp.erpuserno;
                        pro.pro_lastup_date = DateTime.Now;
                        pro.pro_special1 = "RCBT";
                        pro.pro_tarihi = evrak.EvrakTarihi;
                        // The line's delivery date goes through Tools.getdate here. The
                        // buyer-account proforma assigns TeslimTarihi directly.
                        pro.pro_testarihi = Tools.getdate(item.TeslimTarihi);
                        pro.pro_tipi = 1;
                        pro.pro_cinsi = 2;
                        pro.pro_evrakno_seri = seri;
                        pro.pro_evrakno_sira = evrakno_sira;
                        pro.pro_satirno = satir;
                        pro.pro_belge_no = evrak.SaticiBelgeNo;
                        pro.pro_belge_tarihi = evrak.EvrakTarihi;
                        pro.pro_saticikodu = string.Empty;
                        pro.pro_mustkodu = evrak.SaticiCariKodu;
                        pro.pro_stokkodu = item.kod;
                        pro.pro_bfiyati = item.AlisBirimFiyati;
                        pro.pro_miktar = item.miktar1;
                        pro.pro_birim_pntr = 1;

                        // Amount and tax come from Satir's computed properties. For example,
                        // quantity 100 at 2.5 gives 250, and with VergiOrani 0.18 the tax is 45.
                        pro.pro_tutari = item.tutar;
                        // In C#'s default unchecked context, a pointer above 255 wraps when cast
                        // to byte, so 300 would become 44. Values from 0 to 255 pass unchanged.
                        pro.pro_vergipntr = (byte)item.VergiPointer;
                        pro.pro_vergi = item.vergi;
                        pro.pro_depono = evrak.DepoNo;
                        pro.pro_cari_sormerk = evrak.SrmMerkezi;
                        pro.pro_stok_sormerk = evrak.SrmMerkezi;

                        // The document currency is cast to byte, and Tools.KurBul looks up its
                        // rate and the session's alternate currency rate for the document date,
                        // using the session's kurhesapsekli setting.
                        pro.pro_dovizcinsi = (byte)evrak.SaticiDovizNo;
                        pro.pro_dovizkuru = Tools.KurBul(command, pro.pro_dovizcinsi, evrak.EvrakTarihi, Tools.Tamsayi(o.session.erp.kurhesapsekli));
                        pro.pro_altdovizkuru = Tools.KurBul(command, o.session.erp.alternatifdoviz, evrak.EvrakTarihi, Tools.Tamsayi(o.session.erp.kurhesapsekli));
                        pro.pro_cagrilabilir_fl = true;
                        pro.pro_adresno = evrak.SaticiAdresNo;
                        // The ten pro_isk_mas fields are set to 0 for the first and 1 for the
                        // rest, identically on both proformas.
                        pro.pro_isk_mas_1 = 0;
                        pro.pro_isk_mas_2 = 1;
                        pro.pro_isk_mas_3 = 1;
                        pro.pro_isk_mas_4 = 1;
                        pro.pro_isk_mas_5 = 1;
                        pro.pro_isk_mas_6 = 1;
                        pro.pro_isk_mas_7 = 1;
                        pro.pro_isk_mas_8 = 1;
                        pro.pro_isk_mas_9 = 1;
                        pro.pro_isk_mas_10 = 1;
                        // Only the seller-account proforma asks GetStokOtv for the purchase-side
                        // excise on this stock, tax pointer, quantity and amount. Only on Success
                        // are the three excise fields filled; otherwise they keep what Temizle
                        // left. The buyer-account proforma below gets no such call.
                        var stokOtv = stokmdl.GetStokOtv(o,ReelClassLibrary.ORTAK.ENUM.AlisSatis.ALIS,item.kod,pro.pro_vergipntr,pro.pro_miktar,pro.pro_tutari);
                        if (stokOtv.Success)
                        {
                            pro.pro_otvtutari = stokOtv.Data.Tutar;
                            pro.pro_Otv_Pntr = stokOtv.Data.VergiPointer;
                            pro.pro_Otv_Vergi = stokOtv.Data.Vergi;
                        }
                        pro.pro_projekodu = evrak.ProjeKodu;
                        pro.pro_fiyat_liste_no = item.FiyatListeNo;
                        // The detail row stores this pro_Guid as dty_proformaguid, so the Guid has
                        // to be set before the detail insert that follows.
                        pro.pro_RECid_RECno = o.GetRandomRECidRECno();
                        pro.pro_Guid = Guid.NewGuid();

                        // Runs on the transactional command, so a later failure on this line or a
                        // later line also removes this proforma.
                        dataresult = pro.Insert(command, o);
                        if (!dataresult.Basarili)
                        {
                            transaction.Rollback();
                            return dataresult;
                        }



                        //OSR DETAY
                        dty.dty_osrguid = v.osr_guid;
                        // The detail row links to the header by osr_guid and to the seller-account
                        // proforma by pro_Guid. The same dty object is reused for every line, so a
                        // field left unassigned here would carry over from the previous line.
                        dty.dty_stokkodu = item.kod;
                        dty.dty_miktar = item.miktar1;
                        dty.dty_birimno = item.birimno;
                        dty.dty_birimfiyat = item.AlisBirimFiyati;
                        dty.dty_tutar = item.tutar;
                        dty.dty_teslimtarihi = Tools.getdate(item.TeslimTarihi);
                        dty.dty_teslimturu = item.TeslimTuru;
                        dty.dty_vergipointer = item.VergiPointer;
                        dty.dty_vergi = item.vergi;
                        dty.dty_dovizno = item.DovizNo;
                        dty.dty_listeno = item.FiyatListeNo;
                        dty.dty_satisbirimfiyati = item.Dovizlisatisbirimfiyati;
                        dty.dty_satislisteno = item.SatisFiyatListeNo;
                        dty.dty_alicisatisfiyati = item.AlicininSatisFiyati;
                        dty.dty_aliciafistarihi = Tools.getdate(item.AfisTarihi);
                        dty.dty_partino = item.PartiLotNo;
                        dty.dty_skt = item.SKT;
                        dty.dty_depobaslangic = item.DepolamaBaslangic;
                        dty.dty_depobitis= item.DepolamaBitis;
                        dty.dty_aciklama = item.Aciklama1;
                        dty.dty_aciklama2 = item.Aciklama2;
                        dty.dty_depono = evrak.DepoNo;
                        dty.dty_proformaguid = pro.pro_Guid;
                        dty.dty_satirno = satir;
                        // New detail rows start with dty_statu 10. UpdateStatu changes the status
                        // later, one row at a time.
                        dty.dty_statu = 10;
                        dty.dty_musteritemsilcisi = Tools.getstring(item.MusteriTemsilcisi);
                        dty.dty_guid = Guid.NewGuid();

                        dataresult = dty.Insert(command);
                        if (!dataresult.Basarili)
                        {
                            transaction.Rollback();
                            return dataresult;
                        }
                        // The detail Guid is written back to the caller's Satir. It is also what
                        // the buyer row below points to through alsdty_dtyguid.
                        item.recordguid = dty.dty_guid;



                        //SATICI PROFORMA
                        pro.Temizle();
                        // Second proforma: pro_tipi 0, charged to AliciCariKodu at
                        // Dovizlisatisbirimfiyati with the buyer's document number, address,
                        // currency and the tipi 0 sequence. It shares the series and pro_satirno
                        // with the first.
                        pro.pro_fileid = 22;
                        pro.pro_create_user = o.session.erp.erpuserno;
                        pro.pro_create_date = DateTime.Now;
                        pro.pro_lastup_user = o.session.erp.erpuserno;
                        pro.pro_lastup_date = DateTime.Now;
                        pro.pro_special1 = "RCBT";
                        pro.pro_tarihi = evrak.EvrakTarihi;
                        pro.pro_testarihi = item.TeslimTarihi;
                        pro.pro_tipi = 0;
                        pro.pro_cinsi = 2;
                        pro.pro_evrakno_seri = seri;
                        pro.pro_evrakno_sira = evrakno_satici_sira;
                        pro.pro_satirno = satir;
                        pro.pro_belge_no = evrak.AliciBelgeNo;
                        pro.pro_belge_tarihi = evrak.EvrakTarihi;
                        pro.pro_saticikodu = string.Empty;
                        pro.pro_mustkodu = evrak.AliciCariKodu;
                        pro.pro_stokkodu = item.kod;
                        // The sale-side unit price is used, not the purchase price, which is why
                        // amount and tax are recomputed below instead of taken from Satir.
                        pro.pro_bfiyati = item.Dovizlisatisbirimfiyati;
                        pro.pro_miktar = item.miktar1;
                        pro.pro_birim_pntr = 1;

                        // Recomputed from this proforma's own price: quantity 100 at 4.0 gives
                        // 400, and at VergiOrani 0.18 the tax is 72.
                        pro.pro_tutari = pro.pro_miktar * pro.pro_bfiyati;
                        pro.pro_vergipntr = (byte)item.VergiPointer;
                        pro.pro_vergi = pro.pro_tutari * item.VergiOrani;
                        pro.pro_depono = evrak.DepoNo;
                        pro.pro_cari_sormerk = evrak.SrmMerkezi;
                        pro.pro_stok_sormerk = evrak.SrmMerkezi;

                        // The buyer's currency number is cast to byte with the same wrap-around as
                        // the seller's, and its rate is looked up for the document date.
                        pro.pro_dovizcinsi = (byte)evrak.AliciDovizNo;
                        pro.pro_dovizkuru = Tools.KurBul(command, pro.pro_dovizcinsi, evrak.EvrakTarihi, Tools.Tamsayi(o.session.erp.kurhesapsekli));
                        pro.pro_altdovizkuru = Tools.KurBul(command, o.session.erp.alternatifdoviz, evrak.EvrakTarihi, Tools.Tamsayi(o.session.erp.kurhesapsekli));
                        pro.pro_cagrilabilir_fl = true;
                        pro.pro_adresno = evrak.AliciAdresNo;
                        pro.pro_isk_mas_1 = 0;
                        pro.pro_isk_mas_2 = 1;
                        pro.pro_isk_mas_3 = 1;
                        pro.pro_isk_mas_4 = 1;
                        pro.pro_isk_mas_5 = 1;
                        pro.pro_isk_mas_6 = 1;
                        pro.pro_isk_mas_7 = 1;
                        pro.pro_isk_mas_8 = 1;
                        pro.pro_isk_mas_9 = 1;
                        pro.pro_isk_mas_10 = 1;

                        pro.pro_projekodu = evrak.ProjeKodu;
                        // The sale price list number goes here, while the seller-account proforma
                        // gets FiyatListeNo.
                        pro.pro_fiyat_liste_no = item.SatisFiyatListeNo;
                        pro.pro_RECid_RECno = o.GetRandomRECidRECno();
                        pro.pro_Guid = Guid.NewGuid();

                        dataresult = pro.Insert(command, o);
                        if (!dataresult.Basarili)
                        {
                            transaction.Rollback();
                            return dataresult;
                        }

                        // The buyer row can only be written last, because it needs both the detail
                        // row's Guid and this buyer-account proforma's Guid. All buyer header
                        // fields from Evrak are copied into every line's row.
                        alsdty.alsdty_dtyguid = dty.dty_guid;
                        alsdty.alsdty_carikod = evrak.AliciCariKodu;
                        alsdty.alsdty_depono = evrak.DepoNo;
                        alsdty.alsdty_dovizno = evrak.AliciDovizNo;
                        alsdty.alsdty_adresno = evrak.AliciAdresNo;
                        alsdty.alsdty_belgeno = evrak.AliciBelgeNo;
                        alsdty.alsdty_vade = evrak.AliciVade;
                        alsdty.alsdty_teslimtarihi = evrak.AliciTeslimTarihi;
                        alsdty.alsdty_teslimturu = evrak.AliciTeslimTuru;
                        alsdty.alsdty_miktar= item.miktar1;
                        alsdty.alsdty_proformaguid = pro.pro_Guid;
                        alsdty.alsdty_guid = Guid.NewGuid();

                        dataresult = alsdty.Insert(command);
                        if (!dataresult.Basarili)
                        {
                            transaction.Rollback();
                            return dataresult;
                        }

                        // The line counter advances only after all four rows of the line are
                        // written.
                        satir++;
                    }
                    // Commits all header, proforma, detail and buyer rows at once.
                    transaction.Commit();

                    // After the commit, a mail-queue row is added naming the header table by v's
                    // runtime type name and its Guid as text. This insert runs outside the
                    // transaction and its result is not checked. Basarili is then set true, and
                    // Sonuc keeps whatever the last buyer-row insert returned.
                    DataAccess.MailKuyruklariDAL mailKuyruklariDAL = new DataAccess.MailKuyruklariDAL();
                    MailKuyruk model = new MailKuyruk();
                    model.CreatedBy = o.session.userid;
                    model.TableName = v.GetType().Name;
                    model.TableGuid = Tools.getstring(v.osr_guid);
                    mailKuyruklariDAL.Insert(o, model);
                    dataresult.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                dataresult.Basarili = false;
                dataresult.Sonuc = ex.ToString();
            }
            return dataresult;
        }
        /// <summary>
        /// Routes the list query to GetAllLokal when localdencalis is set.
        /// </summary>
        public DefaultReturn GetAll(Filter filter)
        {
            DefaultReturn dataresult = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dataresult = GetAllLokal(filter);
            }
            else
            {
                List<string> parameters = new List<string>();
                dataresult = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_20_konsinyesevkirsaliyesi/EvrakSiraNoAl", parameters, session, this.GetType().ToString());
            }
            return dataresult;
        }
        /// <summary>
        /// Runs reelsp_107_getall for the session user over the date range, project and account,
        /// and returns the raw table as JSON. The command has no timeout, so long ranges wait
        /// rather than fail.
        /// </summary>
        public DefaultReturn GetAllLokal(Filter filter)
        {
            DefaultReturn dataresult = new DefaultReturn();
            try
            {
                List<Satir> dataSource = new List<Satir>();
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand command = conn.CreateCommand();
                    command.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    REEL_OSR_EVRAK v = new REEL_OSR_EVRAK(command);
                    REEL_OSR_DETAY dty = new REEL_OSR_DETAY(command);
                    command.CommandTimeout = 0;
                    command.CommandText = "exec reelsp_107_getall @userid,@ilktarih,@sontarih,@projekodu,@carikodu";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@userid", o.session.userid);
                    command.Parameters.AddWithValue("@ilktarih", filter.IlkTarih);
                    command.Parameters.AddWithValue("@sontarih", filter.SonTarih);
                    // AddWithValue with a C# null leaves a parameter unsupplied, so a null
                    // ProjeKodu or CariKodu ends in the catch with Basarili false.
                    command.Parameters.AddWithValue("@projekodu", filter.ProjeKodu);
                    command.Parameters.AddWithValue("@carikodu", filter.CariKodu);
                    SqlDataAdapter adapter = new SqlDataAdapter(command);
                    DataTable dt = new DataTable();
                    adapter.Fill(dt);
                    dataresult.Basarili = true;
                    dataresult.Sonuc = Tools.tojson(dt);
                }
            }
            catch (Exception ex)
            {
                dataresult.Basarili = false;
                dataresult.Sonuc = ex.ToString();
            }
            return dataresult;
        }

        /// <summary>
        /// Serializes the Evrak as JSON in remote mode.
        /// </summary>
        public DefaultReturn Guncelle(Evrak evrak)
        {
            DefaultReturn dataresult = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dataresult = GuncelleLokal(evrak);
            }
            else
            {
                List<string> parameters = new List<string>();
                parameters.Add(Tools.tojson(evrak));
                dataresult = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_107_osrsiparis/Kaydet", parameters, session, this.GetType().ToString());
            }
            return dataresult;
        }
        /// <summary>
        /// Edits an existing document in place, after the same empty-list and reference checks as
        /// CreateLokal. In one transaction it updates the header, then reads and updates each
        /// line's seller-account proforma, detail, buyer-account proforma and buyer row by the IDs
        /// the line carries. Lines cannot be added here; any missing row rolls back everything.
        /// Rows absent from dataSource are left untouched, and series and sequence numbers are not
        /// changed.
        /// </summary>
        public DefaultReturn GuncelleLokal(Evrak evrak)
        {
            DefaultReturn dataresult = new DefaultReturn();
            try
            {
                // Runs before any database work, so an empty document never reaches the reference
                // checks.
                if (evrak.dataSource.Count == 0)
                {
                    dataresult.Basarili = false;
                    dataresult.Sonuc = "Kayıt Edilecek Veri Bulunamadı!";
                    return dataresult;
                }

                CARI_HESAPLAR_MDL cari = new CARI_HESAPLAR_MDL();
                CARI_HESAP_ADRESLERI_MDL optional = new CARI_HESAP_ADRESLERI_MDL();
                DEPOLAR_MDL depo = new DEPOLAR_MDL();
                SORUMLULUK_MERKEZLERI_MDL srmmerkezi = new SORUMLULUK_MERKEZLERI_MDL();
                PROJELER_MDL proje = new PROJELER_MDL();
                REEL_OSR_MDL osrler = new REEL_OSR_MDL();
                STOKLAR_MDL stokmdl = new STOKLAR_MDL();

                dataresult = proje.ReadData(o, evrak.ProjeKodu);
                if (!dataresult.Basarili)
                {
                    dataresult.Sonuc = "Geçersiz Proje!" + Environment.NewLine + "Proje Seçiniz!";
                    return dataresult;
                }

                dataresult = srmmerkezi.ReadData(o, evrak.SrmMerkezi);
                if (!dataresult.Basarili)
                {
                    dataresult.Sonuc = "Geçersiz Sorumluluk Merkezi!" + Environment.NewLine + "Sorumluluk Merkezi Seçiniz!";
                    return dataresult;
                }

                dataresult = depo.ReadData(o, evrak.DepoNo);
                if (!dataresult.Basarili)
                {
                    return dataresult;
                }

                dataresult = cari.ReadData(o, evrak.SaticiCariKodu);
                if (!dataresult.Basarili)
                {
                    dataresult.Sonuc = "Geçersiz Satıcı Cari Kodu!" + Environment.NewLine + "Satıcı Cari Seçiniz!";
                    return dataresult;
                }

                dataresult = cari.ReadData(o, evrak.AliciCariKodu);
                if (!dataresult.Basarili)
                {
                    dataresult.Sonuc = "Geçersiz Alıcı Cari Kodu!" + Environment.NewLine + "Alıcı Cari Seçiniz!";
                    return dataresult;
                }

                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand command = conn.CreateCommand();
                    command.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    REEL_OSR_EVRAK v = new REEL_OSR_EVRAK(command);
                    REEL_OSR_DETAY dty = new REEL_OSR_DETAY(command);
                    REEL_OSR_ALICI_DETAY alsdty = new REEL_OSR_ALICI_DETAY(command);
                    PROFORMA_SIPARISLER pro = new PROFORMA_SIPARISLER();
                    command.CommandText = "select * from REEL_OSR_EVRAK where osr_guid=@osrguid";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@osrguid", evrak.KayitID);
                    // The header read runs inside the transaction. When no header exists, the
                    // method returns "Evrak Bilgisi Okunamadı!" before any write.
                    SqlTransaction transaction = conn.BeginTransaction();
                    command.Transaction = transaction;
                    if (v.ReadData(command))
                    {
                        // Creation date and user keep their stored values; only the last-update
                        // pair is refreshed, together with the Satici... fields, the prepayment
                        // percentage and the fixed rate.
                        v.osr_lastupdate = DateTime.Now;
                        v.osr_lastupuser = o.session.userid;
                        v.osr_tarih = evrak.EvrakTarihi;
                        v.osr_projekodu = evrak.ProjeKodu;
                        v.osr_srmmerkezi = evrak.SrmMerkezi;
                        v.osr_depono = evrak.DepoNo;
                        v.osr_siparistipi = evrak.SiparisTipi;
                        v.osr_carikod = evrak.SaticiCariKodu;
                        v.osr_dovizno = evrak.SaticiDovizNo;
                        v.osr_adresno = evrak.SaticiAdresNo;
                        v.osr_belgeno = evrak.SaticiBelgeNo;
                        v.osr_vade = evrak.SaticiVade;
                        v.osr_teslimtarihi = evrak.SaticiTeslimTarihi;
                        v.osr_teslimturu = evrak.SaticiTeslimTuru;
                        v.osr_onodemeyuzde = Tools.getdeci(evrak.OnOdemeYuzde);
                        v.osr_baglanankurtarihi = Tools.getdate(evrak.BaglananKurTarihi).Date;
                        v.osr_baglanankur = Tools.getdeci(evrak.BaglananKur);
                        dataresult = v.Update(command);
                        if (!dataresult.Basarili)
                        {
                            transaction.Rollback();
                            return dataresult;
                        }
                    }
                    else
                    {
                        dataresult.Basarili = false;
                        dataresult.Sonuc = "Evrak Bilgisi Okunamadı!";
                        return dataresult;
                    }

                    // Lines are renumbered 0, 1, 2… in dataSource order on every update, on both
                    // proformas and on the detail row.
                    int satir = 0;
                    foreach (Satir item in evrak.dataSource)
                    {
                        //Alıcı Proforma Bilgisi
                        command.CommandText = "select * from PROFORMA_SIPARISLER with(nolock) where pro_Guid=@proGuid";
                        command.Parameters.Clear();
                        command.Parameters.AddWithValue("@proGuid", item.SatinAlmaProformaID);
                        // The line's seller-account proforma must exist. Its type, series and
                        // sequence number are kept, and the listed fields are overwritten from the
                        // current Evrak and line.
                        if (pro.ReadData(command, o.session.erp.erpversiyon).Basarili)
                        {
                            pro.pro_lastup_user = o.session.erp.erpuserno;
                            pro.pro_lastup_date = DateTime.Now;
                            pro.pro_special1 = "RCBT";
                            pro.pro_tarihi = evrak.EvrakTarihi;
                            pro.pro_testarihi = Tools.getdate(item.TeslimTarihi);
                            pro.pro_satirno = satir;
                            pro.pro_belge_no = evrak.SaticiBelgeNo;
                            pro.pro_belge_tarihi = evrak.EvrakTarihi;
                            pro.pro_saticikodu = string.Empty;
                            pro.pro_mustkodu = evrak.SaticiCariKodu;
                            pro.pro_stokkodu = item.kod;
                            pro.pro_bfiyati = item.AlisBirimFiyati;
                            pro.pro_miktar = item.miktar1;
                            pro.pro_birim_pntr = 1;

                            pro.pro_tutari = item.tutar;
                            pro.pro_vergipntr = (byte)item.VergiPointer;
                            pro.pro_vergi = item.vergi;
                            pro.pro_depono = evrak.DepoNo;
                            pro.pro_cari_sormerk = evrak.SrmMerkezi;
                            pro.pro_stok_sormerk = evrak.SrmMerkezi;

                            pro.pro_dovizcinsi = (byte)evrak.SaticiDovizNo;
                            pro.pro_dovizkuru = Tools.KurBul(command, pro.pro_dovizcinsi, evrak.EvrakTarihi, Tools.Tamsayi(o.session.erp.kurhesapsekli));
                            pro.pro_altdovizkuru = Tools.KurBul(command, o.session.erp.alternatifdoviz, evrak.EvrakTarihi, Tools.Tamsayi(o.session.erp.kurhesapsekli));
                            pro.pro_cagrilabilir_fl = true;
                            pro.pro_adresno = evrak.SaticiAdresNo;
                            pro.pro_projekodu = evrak.ProjeKodu;
                            pro.pro_fiyat_liste_no = item.FiyatListeNo;
                            // Excise is recomputed only for the seller-account proforma. If
                            // GetStokOtv fails, the excise values that ReadData loaded stay in
                            // place.
                            var satinAlmaStokOtv = stokmdl.GetStokOtv(o, ReelClassLibrary.ORTAK.ENUM.AlisSatis.ALIS, item.kod, pro.pro_vergipntr, pro.pro_miktar, pro.pro_tutari);
                            if (satinAlmaStokOtv.Success)
                            {
                                pro.pro_otvtutari = satinAlmaStokOtv.Data.Tutar;
                                pro.pro_Otv_Pntr = satinAlmaStokOtv.Data.VergiPointer;
                                pro.pro_Otv_Vergi = satinAlmaStokOtv.Data.Vergi;
                            }
                            dataresult = pro.Update(command, o);
                            if (!dataresult.Basarili)
                            {
                                transaction.Rollback();
                                return dataresult;
                            }                           
                        }
                        else
                        {
                            transaction.Rollback();
                            dataresult.Basarili = false;
                            dataresult.Sonuc = "Satınalma Proforma Bilgisi Okunamadı!";
                            return dataresult;
                        }



                        // The detail row is found by recordguid. Fields not assigned below, such
                        // as dty_statu, dty_kalitestatu, the test notes, dty_dovizno, dty_listeno
                        // and dty_proformaguid, keep their stored values, so changes made through
                        // the per-field Update... methods survive a full update.
                        command.CommandText = "select * from REEL_OSR_DETAY with(nolock) where dty_guid=@dtyGuid";
                        command.Parameters.Clear();
                        command.Parameters.AddWithValue("@dtyGuid", item.recordguid);
                        if (dty.ReadData(command))
                        {
                            dty.dty_stokkodu = item.kod;
                            dty.dty_miktar = item.miktar1;
                            // The unit number is written as 1 on update whatever the line's
                            // birimno holds, which matches the pro_birim_pntr of 1 on both
                            // proformas.
                            dty.dty_birimno = 1;
                            dty.dty_birimfiyat = item.AlisBirimFiyati;
                            dty.dty_tutar = item.tutar;
                            dty.dty_teslimtarihi = Tools.getdate(item.TeslimTarihi);
                            dty.dty_teslimturu = item.TeslimTuru;
                            dty.dty_vergipointer = item.VergiPointer;
                            dty.dty_vergi = item.vergi;
                            dty.dty_alicisatisfiyati = item.AlicininSatisFiyati;
                            dty.dty_aliciafistarihi = Tools.getdate(item.AfisTarihi);
                            dty.dty_partino = item.PartiLotNo;
                            dty.dty_skt = item.SKT;
                            dty.dty_depobaslangic = item.DepolamaBaslangic;
                            dty.dty_depobitis= item.DepolamaBitis;
                            dty.dty_satisbirimfiyati = item.Dovizlisatisbirimfiyati;
                            dty.dty_satislisteno = item.SatisFiyatListeNo;
                            dty.dty_aciklama = Tools.getstring(item.Aciklama1);
                            dty.dty_aciklama2 = Tools.getstring(item.Aciklama2);
                            dty.dty_depono = evrak.DepoNo;
                            dty.dty_satirno = satir;
                            dty.dty_musteritemsilcisi = Tools.getstring(item.MusteriTemsilcisi);
                            dataresult = dty.Update(command);
                            if (!dataresult.Basarili)
                            {
                                transaction.Rollback();
                                return dataresult;
                            }

                        }
                        else
                        {
                            transaction.Rollback();
                            dataresult.Basarili = false;
                            dataresult.Sonuc = "OSR Detay Bilgisi Okunamadı!";
                            return dataresult;
                        }
                                               

                        // The same pro object is reloaded with the buyer-account proforma.
                        // ReadData replaces the values left from the seller-account proforma
                        // before they are overwritten.
                        command.CommandText = "select * from PROFORMA_SIPARISLER with(nolock) where pro_Guid=@proGuid";
                        command.Parameters.Clear();
                        command.Parameters.AddWithValue("@proGuid", item.SatisProformaID);
                        if (pro.ReadData(command, o.session.erp.erpversiyon).Basarili)
                        {
                            pro.pro_lastup_user = o.session.erp.erpuserno;
                            pro.pro_lastup_date = DateTime.Now;
                            pro.pro_tarihi = evrak.EvrakTarihi;
                            pro.pro_testarihi = item.TeslimTarihi;
                            pro.pro_satirno = satir;
                            pro.pro_belge_no = evrak.AliciBelgeNo;
                            pro.pro_belge_tarihi = evrak.EvrakTarihi;
                            pro.pro_saticikodu = string.Empty;
                            pro.pro_mustkodu = evrak.AliciCariKodu;
                            pro.pro_stokkodu = item.kod;
                            pro.pro_bfiyati = item.Dovizlisatisbirimfiyati;
                            pro.pro_miktar = item.miktar1;
                            pro.pro_birim_pntr = 1;

                            // As in CreateLokal, the amount and tax are derived from this
                            // proforma's price: quantity 50 at 3.0 gives 150, and at VergiOrani
                            // 0.18 the tax is 27.
                            pro.pro_tutari = pro.pro_miktar * pro.pro_bfiyati;
                            pro.pro_vergipntr = (byte)item.VergiPointer;
                            pro.pro_vergi = pro.pro_tutari * item.VergiOrani;
                            pro.pro_depono = evrak.DepoNo;
                            pro.pro_cari_sormerk = evrak.SrmMerkezi;
                            pro.pro_stok_sormerk = evrak.SrmMerkezi;

                            pro.pro_dovizcinsi = (byte)evrak.AliciDovizNo;
                            pro.pro_dovizkuru = Tools.KurBul(command, pro.pro_dovizcinsi, evrak.EvrakTarihi, Tools.Tamsayi(o.session.erp.kurhesapsekli));
                            pro.pro_altdovizkuru = Tools.KurBul(command, o.session.erp.alternatifdoviz, evrak.EvrakTarihi, Tools.Tamsayi(o.session.erp.kurhesapsekli));
                            pro.pro_cagrilabilir_fl = true;
                            pro.pro_adresno = evrak.AliciAdresNo;
                            pro.pro_projekodu = evrak.ProjeKodu;
                            pro.pro_fiyat_liste_no = item.SatisFiyatListeNo;
                            dataresult = pro.Update(command, o);
                            if (!dataresult.Basarili)
                            {
                                transaction.Rollback();
                                return dataresult;
                            }
                        }
                        else
                        {
                            transaction.Rollback();
                            dataresult.Basarili = false;
                            dataresult.Sonuc = "Satış Proforma Bilgisi Okunamadı!";
                            return dataresult;
                        }


                        //Alıcı Detay Bilgisi
                        command.CommandText = "select * from REEL_OSR_ALICI_DETAY with(nolock) where alsdty_guid=@AlisDetayID";
                        // The buyer row is found by AliciDetayID. The buyer header fields from
                        // Evrak are copied onto every line's buyer row.
                        command.Parameters.Clear();
                        command.Parameters.AddWithValue("@AlisDetayID", item.AliciDetayID);
                        if (alsdty.ReadData(command))
                        {
                            // Re-links the buyer row to the detail row just updated. dty still
                            // holds that row, because it was the last one ReadData loaded.
                            alsdty.alsdty_dtyguid = dty.dty_guid;
                            alsdty.alsdty_carikod = evrak.AliciCariKodu;
                            alsdty.alsdty_depono = evrak.DepoNo;
                            alsdty.alsdty_dovizno = evrak.AliciDovizNo;
                            alsdty.alsdty_adresno = evrak.AliciAdresNo;
                            alsdty.alsdty_belgeno = evrak.AliciBelgeNo;
                            alsdty.alsdty_vade = evrak.AliciVade;
                            alsdty.alsdty_teslimtarihi = evrak.AliciTeslimTarihi;
                            alsdty.alsdty_teslimturu = evrak.AliciTeslimTuru;
                            alsdty.alsdty_miktar = item.miktar1;
                            dataresult = alsdty.Update(command);
                            if (!dataresult.Basarili)
                            {
                                transaction.Rollback();
                                return dataresult;
                            }
                        }
                        else
                        {
                            transaction.Rollback();
                            dataresult.Basarili = false;
                            dataresult.Sonuc = "OSR Detay Alıcı Bilgisi Okunamadı!";
                            return dataresult;
                        }                       

                        
                        
                        // The line counter advances only after all four reads and updates for the
                        // line have succeeded.
                        satir++;
                    }
                    // Commits the header and every line's four rows together.
                    transaction.Commit();

                    // A mail-queue row is added after the commit exactly as in CreateLokal,
                    // outside the transaction and without checking its result.
                    DataAccess.MailKuyruklariDAL mailKuyruklariDAL = new DataAccess.MailKuyruklariDAL();
                    MailKuyruk model = new MailKuyruk();
                    model.CreatedBy = o.session.userid;
                    model.TableName = v.GetType().Name;
                    model.TableGuid = Tools.getstring(v.osr_guid);
                    mailKuyruklariDAL.Insert(o, model);
                    dataresult.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                dataresult.Basarili = false;
                dataresult.Sonuc = ex.ToString();
            }
            return dataresult;
        }
        

        /// <summary>
        /// Routes the reload to EvrakBilgileriGetirLokal when localdencalis is set.
        /// </summary>
        public DefaultReturn EvrakBilgileriGetir(Guid osrGuid)
        {
            DefaultReturn dataresult = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dataresult = EvrakBilgileriGetirLokal(osrGuid);
            }
            else
            {
                List<string> parameters = new List<string>();
                dataresult = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_107_osrsiparis/Kaydet", parameters, session, this.GetType().ToString());
            }
            return dataresult;
        }
        /// <summary>
        /// Rebuilds an Evrak for editing. Header fields come from REEL_OSR_EVRAK, with names added
        /// by scalar lookups for project, responsibility centre, warehouse and seller account. One
        /// joined query then returns every detail line with its buyer row. The buyer header fields
        /// come from the first returned line, and each Satir carries the IDs GuncelleLokal needs.
        /// Sonuc is the Evrak as JSON.
        /// </summary>
        public DefaultReturn EvrakBilgileriGetirLokal(Guid osrGuid)
        {
            DefaultReturn dataresult = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand command = conn.CreateCommand();
                    command.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    REEL_OSR_EVRAK osr = new REEL_OSR_EVRAK(command);
                    REEL_OSR_DETAY osrDetay = new REEL_OSR_DETAY(command);
                    REEL_OSR_ALICI_DETAY osrAliciDetay = new REEL_OSR_ALICI_DETAY(command);


                    Evrak evrak = new Evrak();
                    evrak.dataSource = new List<Satir>();

                    command.CommandText = "select * from REEL_OSR_EVRAK with(nolock) where osr_guid=@EvrakID";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@EvrakID", osrGuid);
                    // An unknown osrGuid returns Basarili false with "OSR Evrak Bilgisi
                    // Okunamadı!" and no Evrak.
                    if (osr.ReadData(command))
                    {
                        evrak.EvrakTarihi = osr.osr_tarih;
                        evrak.ProjeKodu = osr.osr_projekodu;
                        command.CommandText = "select dbo.fn_ProjeIsmi(@projeKodu)";
                        command.Parameters.Clear();
                        command.Parameters.AddWithValue("@projeKodu", evrak.ProjeKodu);
                        evrak.ProjeAdi = Tools.getstring(command.ExecuteScalar());
                        evrak.EvrakTarihi = osr.osr_tarih;
                        evrak.SrmMerkezi = osr.osr_srmmerkezi;
                        command.CommandText = "select dbo.fn_SorumlulukMerkeziIsmi(@SrmMerkezi)";
                        command.Parameters.Clear();
                        command.Parameters.AddWithValue("@SrmMerkezi", evrak.SrmMerkezi);
                        evrak.SrmMerkeziAdi = Tools.getstring(command.ExecuteScalar());
                        evrak.DepoNo = osr.osr_depono;
                        command.CommandText = "select dbo.fn_DepoIsmi(@DepoNo)";
                        command.Parameters.Clear();
                        command.Parameters.AddWithValue("@DepoNo", evrak.DepoNo);
                        evrak.DepoIsmi = Tools.getstring(command.ExecuteScalar());
                        evrak.SiparisTipi = osr.osr_siparistipi;
                        evrak.SaticiCariKodu = osr.osr_carikod;

                        // Seller and buyer names are both resolved through fn_CarininIsminiBul
                        // with 0 as its first argument.
                        command.CommandText = "select  dbo.fn_CarininIsminiBul(0,@carikod)";
                        command.Parameters.Clear();
                        command.Parameters.AddWithValue("@carikod", evrak.SaticiCariKodu);
                        evrak.SaticiCariUnvan = Tools.getstring(command.ExecuteScalar());

                        evrak.SaticiDovizNo = osr.osr_dovizno;
                        evrak.SaticiAdresNo = osr.osr_adresno;
                        evrak.SaticiBelgeNo = osr.osr_belgeno;
                        evrak.SaticiVade = osr.osr_vade;
                        evrak.SaticiTeslimTarihi = osr.osr_teslimtarihi;
                        evrak.SaticiTeslimTuru = osr.osr_teslimturu;
                        evrak.OnOdemeYuzde = osr.osr_onodemeyuzde;
                        // Passing the stored rate date through Tools.getdate gives the Evrak a
                        // non-nullable DateTime.
                        evrak.BaglananKurTarihi = Tools.getdate(osr.osr_baglanankurtarihi);
                        evrak.BaglananKur = osr.osr_baglanankur;
                        evrak.coklucari = Tools.getbool(osr.osr_coklucari);


                        // Inner joins drop a detail line that has no REEL_OSR_ALICI_DETAY row, and
                        // repeat a line once per buyer row if there are several. Tax percentage
                        // and pointer are re-derived from dty_vergipointer, and VergiOrani is that
                        // percentage divided by 100. Each MiktarN column is what
                        // reelfn_0_StokBirimHesapla returns for unit 1, dty_miktar and unit N.
                        // Rows come back in dty_satirno order.
                        command.CommandText = "select *\r\n" +
                            ",dbo.fn_StokIsmi(dty_stokkodu) as StokIsmi\r\n" +
                            ",dbo.reelfn_0_StokBirimi(dty_stokkodu,1) as Birim1\r\n" +
                            ",dbo.reelfn_0_StokBirimi(dty_stokkodu,2) as Birim2\r\n" +
                            ",dbo.reelfn_0_StokBirimi(dty_stokkodu,3) as Birim3\r\n" +
                            ",dbo.reelfn_0_StokBirimi(dty_stokkodu,4) as Birim4\r\n" +
                            ",dbo.reelfn_0_StokBirimi(dty_stokkodu,5) as Birim5\r\n" +
                            ",dbo.reelfn_0_StokBirimi(dty_stokkodu,6) as Birim6\r\n" +

                            ",dbo.fn_VergiYuzde(dty_vergipointer) as VergiYuzde\r\n" +
                            ",dty_vergipointer as VergiPointer\r\n" +
                            ",dbo.fn_VergiYuzde(dty_vergipointer) / 100 as VergiOrani\r\n" +

                            ",dbo.reelfn_0_StokBirimHesapla(dty_stokkodu,1,dty_miktar,2) as Miktar2\r\n" +
                            ",dbo.reelfn_0_StokBirimHesapla(dty_stokkodu,1,dty_miktar,3) as Miktar3\r\n" +
                            ",dbo.reelfn_0_StokBirimHesapla(dty_stokkodu,1,dty_miktar,4) as Miktar4\r\n" +
                            ",dbo.reelfn_0_StokBirimHesapla(dty_stokkodu,1,dty_miktar,5) as Miktar5\r\n" +
                            ",dbo.reelfn_0_StokBirimHesapla(dty_stokkodu,1,dty_miktar,6) as Miktar6\r\n" +
                            ",ISNULL(dty_musteritemsilcisi,'') AS MusteriTemsilcisi\r\n" +
                            "from REEL_OSR_EVRAK with(nolock)\r\n" +
                            "INNER JOIN REEL_OSR_DETAY with(nolock) on dty_osrguid = osr_guid\r\n" +
                            "INNER JOIN REEL_OSR_ALICI_DETAY with(nolock) on alsdty_dtyguid = dty_guid\r\n" +
                            "where osr_guid = @osrguid\r\n" +
                            "order by dty_satirno";

                        command.Parameters.Clear();
                        command.Parameters.AddWithValue("@osrguid", osrGuid);
                        SqlDataAdapter adapter = new SqlDataAdapter(command);
                        DataTable dt = new DataTable();
                        adapter.Fill(dt);
                        // Each row becomes one Satir in satirno order. The currency symbol lookup
                        // inside the loop adds one round trip per line.
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            // Buyer data is stored per line but held once on Evrak, so the first
                            // line in satirno order supplies it and any differing values on later
                            // lines are not shown. With no lines, the buyer fields keep their
                            // defaults.
                            if (i == 0)
                            {
                                evrak.AliciCariKodu = Tools.getstring(dt.Rows[i]["alsdty_carikod"]);
                                command.CommandText = "select  dbo.fn_CarininIsminiBul(0,@carikod)";
                                command.Parameters.Clear();
                                command.Parameters.AddWithValue("@carikod", evrak.AliciCariKodu);
                                evrak.AliciCariUnvan = Tools.getstring(command.ExecuteScalar());

                                evrak.AliciDovizNo = Tools.Tamsayi(dt.Rows[i]["alsdty_dovizno"]);
                                evrak.AliciAdresNo = Tools.Tamsayi(dt.Rows[i]["alsdty_adresno"]);
                                evrak.AliciBelgeNo = Tools.getstring(dt.Rows[i]["alsdty_belgeno"]);
                                evrak.AliciVade = Tools.Tamsayi(dt.Rows[i]["alsdty_vade"]);
                                evrak.AliciTeslimTarihi = Tools.getdate(dt.Rows[i]["alsdty_teslimtarihi"]).Date;
                                // The buyer delivery type is returned as an empty string, so
                                // GuncelleLokal writes an empty alsdty_teslimturu unless the
                                // caller fills it in.
                                evrak.AliciTeslimTuru = string.Empty;

                            }



                            Satir satir = new Satir();
                            // recordguid is the detail Guid that GuncelleLokal looks the line up
                            // by.
                            satir.recordguid = Tools.getguid(dt.Rows[i]["dty_guid"]);
                            satir.kod = Tools.getstring(dt.Rows[i]["dty_stokkodu"]);
                            satir.isim = Tools.getstring(dt.Rows[i]["StokIsmi"]);
                            // Only the unit-1 quantity is taken from the row. The other units'
                            // quantities come from the computed MiktarN columns.
                            satir.miktar1 = Tools.getdeci(dt.Rows[i]["dty_miktar"]);
                            satir.birim1 = Tools.getstring(dt.Rows[i]["Birim1"]);
                            satir.birim2 = Tools.getstring(dt.Rows[i]["Birim2"]);
                            satir.birim3 = Tools.getstring(dt.Rows[i]["Birim3"]);
                            satir.birim4 = Tools.getstring(dt.Rows[i]["Birim4"]);
                            satir.birim5 = Tools.getstring(dt.Rows[i]["Birim5"]);
                            satir.birim6 = Tools.getstring(dt.Rows[i]["Birim6"]);
                            satir.miktar2 = Tools.getdeci(dt.Rows[i]["Miktar2"]);
                            satir.miktar3 = Tools.getdeci(dt.Rows[i]["Miktar3"]);
                            satir.miktar4 = Tools.getdeci(dt.Rows[i]["Miktar4"]);
                            satir.miktar5 = Tools.getdeci(dt.Rows[i]["Miktar5"]);
                            satir.miktar6 = Tools.getdeci(dt.Rows[i]["Miktar6"]);
                            satir.MusteriTemsilcisi = Tools.getstring(dt.Rows[i]["MusteriTemsilcisi"]);
                            satir.AlisBirimFiyati = Tools.getdeci(dt.Rows[i]["dty_birimfiyat"]);
                            satir.TeslimTarihi = Tools.getdate(dt.Rows[i]["dty_teslimtarihi"]);
                            satir.VergiPointer = Tools.Tamsayi(dt.Rows[i]["VergiPointer"]);
                            satir.VergiYuzde = Tools.getdeci(dt.Rows[i]["VergiYuzde"]);
                            satir.VergiOrani = Tools.getdeci(dt.Rows[i]["VergiOrani"]);
                            satir.Dovizlisatisbirimfiyati = Tools.getdeci(dt.Rows[i]["dty_satisbirimfiyati"]);
                            satir.DovizNo = Tools.Tamsayi(dt.Rows[i]["dty_dovizno"]);
                            // The symbol comes from fn_DovizSembolu here, while ListeleLokal uses
                            // reelfn_DovizSembolu.
                            command.CommandText = "select dbo.fn_DovizSembolu(@DovizNo)";
                            command.Parameters.Clear();
                            command.Parameters.AddWithValue("@DovizNo", satir.DovizNo);
                            satir.Doviz = Tools.getstring(command.ExecuteScalar());
                            satir.Aciklama1 = Tools.getstring(dt.Rows[i]["dty_aciklama"]);
                            satir.Aciklama2 = Tools.getstring(dt.Rows[i]["dty_aciklama2"]);
                            // Only the date part is kept, which matches the dd.MM.yyyy display
                            // format on Satir.
                            satir.AfisTarihi = Tools.getdate(dt.Rows[i]["dty_aliciafistarihi"]).Date;
                            satir.AlicininSatisFiyati = Tools.getdeci(dt.Rows[i]["dty_alicisatisfiyati"]);
                            // Line delivery type is also returned empty, so an update writes an
                            // empty dty_teslimturu unless the caller sets it.
                            satir.TeslimTuru = string.Empty;
                            // The seller-account proforma Guid stored on the detail row, the
                            // buyer-account proforma Guid stored on the buyer row, and the buyer
                            // row's own Guid. These are the three lookups GuncelleLokal performs
                            // besides recordguid.
                            satir.SatinAlmaProformaID = Tools.getguid(dt.Rows[i]["dty_proformaguid"]);
                            satir.SatisProformaID = Tools.getguid(dt.Rows[i]["alsdty_proformaguid"]);
                            satir.AliciDetayID = Tools.getguid(dt.Rows[i]["alsdty_guid"]);
                            evrak.dataSource.Add(satir);
                        }
                        dataresult.Basarili = true;
                        dataresult.Sonuc = Tools.tojson(evrak);
                    }
                    else
                    {
                        dataresult.Basarili = false;
                        dataresult.Sonuc = "OSR Evrak Bilgisi Okunamadı!";
                        return dataresult;
                    }
                    dataresult.Basarili = true;
                    dataresult.Sonuc = Tools.tojson(evrak);
                }



            }
            catch (Exception ex)
            {
                dataresult.Basarili = false;
                dataresult.Sonuc = ex.ToString();
            }
            return dataresult;
        }


        public DefaultReturn ProjeVadeDegisimi(List<AKTARIM> dataSource)
        {
            DefaultReturn dataresult = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dataresult = ProjeVadeDegisimiLokal(dataSource);
            }
            else
            {
                List<string> parameters = new List<string>();
                dataresult = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_107_osrsiparis/Kaydet", parameters, session, this.GetType().ToString());
            }
            return dataresult;
        }


        public DefaultReturn ProjeVadeDegisimiLokal(List<AKTARIM> dataSource)
        {
            DefaultReturn dataresult = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand command = conn.CreateCommand();
                    command.Connection.ChangeDatabase(o.session.erp.erpdbname);
                }
            }
            catch (Exception ex)
            {
                dataresult.Basarili = false;
                dataresult.Sonuc = ex.ToString();
            }
            return dataresult;
        }



        /// <summary>
        /// Counts other documents that use projeKodu, excluding kayitID, and returns the count as
        /// text: "0" means no other document uses the code. kayitID is compared with the
        /// uniqueidentifier column, so a string that SQL Server cannot convert ends in the catch.
        /// </summary>
        public DefaultReturn ProjeKoduDuplicate(string projeKodu, string kayitID)
        {
            DefaultReturn dataresult = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand command = conn.CreateCommand();
                    command.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    // The Guid filter excludes the document being edited. For a new document, any
                    // Guid not yet saved gives the full count.
                    command.CommandText = "select COUNT(*) from REEL_OSR_EVRAK with(NOLOCK) where osr_projekodu=@projeKodu and osr_guid!=@kayitID";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@projeKodu", projeKodu);
                    command.Parameters.AddWithValue("@kayitID", kayitID);
                    int i = Tools.Tamsayi(command.ExecuteScalar());
                    dataresult.Basarili = true;
                    dataresult.Sonuc = i.ToString();

                }
            }
            catch (Exception ex)
            {
                dataresult.Basarili = false;
                dataresult.Sonuc = ex.ToString();
            }
            return dataresult;
        }
        /// <summary>
        /// Returns the number of headers with this Guid as text: "1" when it exists and "0"
        /// otherwise. No header data is loaded.
        /// </summary>
        public DefaultReturn GetById(Guid osrGuid)
        {
            DefaultReturn dataresult = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand command = conn.CreateCommand();
                    command.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    command.CommandText = "select COUNT(*) from REEL_OSR_EVRAK with(NOLOCK) where osr_guid=@osrGuid";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@osrGuid", osrGuid);
                    int i = Tools.Tamsayi(command.ExecuteScalar());
                    dataresult.Basarili = true;
                    dataresult.Sonuc = i.ToString();

                }
            }
            catch (Exception ex)
            {
                dataresult.Basarili = false;
                dataresult.Sonuc = ex.ToString();
            }
            return dataresult;
        }

        /// <summary>
        /// Copies the project's pro_musterikodu into the header's osr_carikod, then into
        /// pro_mustkodu of the proformas linked from the document's detail rows. No transaction
        /// wraps the steps. If the proforma update changes no rows, the method reports failure
        /// although the header update has already been written.
        /// </summary>
        public DefaultReturn ProjeKoduCariGuncelle(string projeKodu, Guid osrGuid)
        {
            DefaultReturn dataresult = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand command = conn.CreateCommand();
                    command.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    PROJELER PROJELER = new PROJELER();
                    REEL_OSR_EVRAK osrEvrak = new REEL_OSR_EVRAK(command);

                    command.CommandText = "select * from PROJELER with(NOLOCK) where pro_kodu=@kod";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@kod", projeKodu);
                    // An unknown project code stops the method before anything is written.
                    if (!PROJELER.ReadData(command, o.session.erp.erpversiyon).Basarili)
                    {
                        dataresult.Basarili = false;
                        dataresult.Sonuc = "Proje Kodu Bulunamadı!";
                        return dataresult;
                    }

                    command.CommandText = "SELECT * FROM REEL_OSR_EVRAK with(NOLOCK) where osr_guid=@osrGuid";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@osrGuid", osrGuid);
                    if (!osrEvrak.ReadData(command))
                    {
                        dataresult.Basarili = false;
                        dataresult.Sonuc = "OSR ID Bulunamadı!";
                        return dataresult;
                    }
                    // The header's account code is overwritten with the project's customer code
                    // and nothing else in the header changes.
                    osrEvrak.osr_carikod = PROJELER.pro_musterikodu;
                    dataresult = osrEvrak.Update(command);
                    if (!dataresult.Basarili)
                    {
                        dataresult.Basarili = false;
                        return dataresult;
                    }
                    // The subquery selects dty_proformaguid values, which are the pro_tipi 1
                    // proformas charged to the seller account. The buyer-account proformas
                    // referenced by alsdty_proformaguid are not matched by this statement.
                    command.CommandText = "UPDATE PROFORMA_SIPARISLER set pro_mustkodu=@carikod where pro_Guid IN (select dty_proformaguid from REEL_OSR_DETAY with(NOLOCK) WHERE dty_osrguid=@osrGuid)";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@osrGuid", osrGuid);
                    command.Parameters.AddWithValue("@carikod", PROJELER.pro_musterikodu);
                    int rows = command.ExecuteNonQuery();
                    // Zero affected rows means the document has no detail rows with linked
                    // proformas. This is reported as a failure after the header change is already
                    // saved.
                    if (rows == 0)
                    {
                        dataresult.Basarili = false;
                        dataresult.Sonuc = "Proforma siparişe ait detay bulunamadı!";
                        return dataresult;
                    }
                    dataresult.Basarili = true;

                }
            }
            catch (Exception ex)
            {
                dataresult.Basarili = false;
                dataresult.Sonuc = ex.ToString();
            }
            return dataresult;
        }
        /// <summary>
        /// Sets one detail row's dty_statu. The row is read first so that an unknown Guid is
        /// reported as "Kayıt Bulunamadı!" instead of silently updating nothing. The same
        /// read-then-update shape, with its own connection and no transaction, is repeated by every
        /// per-field Update... method below.
        /// </summary>
        public DefaultReturn UpdateStatu(Guid osrDetayGuid, OSRStatu statu)
        {
            DefaultReturn dataresult = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand command = conn.CreateCommand();
                    command.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    REEL_OSR_DETAY osrDetay = new REEL_OSR_DETAY(command);

                    command.CommandText = "select * from REEL_OSR_DETAY with(NOLOCK) where dty_guid=@dty_guid";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@dty_guid", osrDetayGuid);
                    // Only the existence check uses the loaded record. The change itself is a
                    // direct UPDATE, so other columns of the row are not rewritten.
                    if (!osrDetay.ReadData(command))
                    {
                        dataresult.Basarili = false;
                        dataresult.Sonuc = "Kayıt Bulunamadı!";
                        return dataresult;
                    }
                    command.CommandText = "UPDATE REEL_OSR_DETAY set dty_statu=@statu where dty_guid=@dty_guid";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@dty_guid", osrDetayGuid);
                    // The enum is sent as its numeric value cast to byte. The affected-row count
                    // is not checked.
                    command.Parameters.AddWithValue("@statu", (byte)statu);
                    command.ExecuteNonQuery();

                    dataresult.Basarili = true;

                }
            }
            catch (Exception ex)
            {
                dataresult.Basarili = false;
                dataresult.Sonuc = ex.ToString();
            }
            return dataresult;
        }
        /// <summary>
        /// Writes the buyer poster date on one detail row. The parameter is a non-nullable
        /// DateTime, so this method cannot clear the date.
        /// </summary>
        public DefaultReturn UpdateAfisTarihi(Guid osrDetayGuid, DateTime afistarihi)
        {
            DefaultReturn dataresult = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand command = conn.CreateCommand();
                    command.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    REEL_OSR_DETAY osrDetay = new REEL_OSR_DETAY(command);

                    command.CommandText = "select * from REEL_OSR_DETAY with(NOLOCK) where dty_guid=@dty_guid";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@dty_guid", osrDetayGuid);
                    if (!osrDetay.ReadData(command))
                    {
                        dataresult.Basarili = false;
                        dataresult.Sonuc = "Kayıt Bulunamadı!";
                        return dataresult;
                    }
                    command.CommandText = "UPDATE REEL_OSR_DETAY set dty_aliciafistarihi=@afistarihi where dty_guid=@dty_guid";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@dty_guid", osrDetayGuid);
                    command.Parameters.AddWithValue("@afistarihi", afistarihi);
                    command.ExecuteNonQuery();

                    dataresult.Basarili = true;

                }
            }
            catch (Exception ex)
            {
                dataresult.Basarili = false;
                dataresult.Sonuc = ex.ToString();
            }
            return dataresult;
        }
        /// <summary>
        /// Replaces the first note on one detail row. A null aciklama leaves the parameter
        /// unsupplied under AddWithValue, so it ends in the catch instead of storing NULL.
        /// </summary>
        public DefaultReturn UpdateAciklama1(Guid osrDetayGuid, string aciklama)
        {
            DefaultReturn dataresult = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand command = conn.CreateCommand();
                    command.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    REEL_OSR_DETAY osrDetay = new REEL_OSR_DETAY(command);

                    command.CommandText = "select * from REEL_OSR_DETAY with(NOLOCK) where dty_guid=@dty_guid";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@dty_guid", osrDetayGuid);
                    if (!osrDetay.ReadData(command))
                    {
                        dataresult.Basarili = false;
                        dataresult.Sonuc = "Kayıt Bulunamadı!";
                        return dataresult;
                    }
                    command.CommandText = "UPDATE REEL_OSR_DETAY set dty_aciklama=@aciklama where dty_guid=@dty_guid";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@dty_guid", osrDetayGuid);
                    // The text is stored as given, with no trimming or length check in this
                    // method.
                    command.Parameters.AddWithValue("@aciklama", aciklama);
                    command.ExecuteNonQuery();

                    dataresult.Basarili = true;

                }
            }
            catch (Exception ex)
            {
                dataresult.Basarili = false;
                dataresult.Sonuc = ex.ToString();
            }
            return dataresult;
        }
        /// <summary>
        /// Same as UpdateAciklama1 but for dty_aciklama2, which the views label as material
        /// information.
        /// </summary>
        public DefaultReturn UpdateAciklama2(Guid osrDetayGuid, string aciklama)
        {
            DefaultReturn dataresult = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand command = conn.CreateCommand();
                    command.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    REEL_OSR_DETAY osrDetay = new REEL_OSR_DETAY(command);

                    command.CommandText = "select * from REEL_OSR_DETAY with(NOLOCK) where dty_guid=@dty_guid";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@dty_guid", osrDetayGuid);
                    if (!osrDetay.ReadData(command))
                    {
                        dataresult.Basarili = false;
                        dataresult.Sonuc = "Kayıt Bulunamadı!";
                        return dataresult;
                    }
                    command.CommandText = "UPDATE REEL_OSR_DETAY set dty_aciklama2=@aciklama where dty_guid=@dty_guid";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@dty_guid", osrDetayGuid);
                    command.Parameters.AddWithValue("@aciklama", aciklama);
                    command.ExecuteNonQuery();

                    dataresult.Basarili = true;

                }
            }
            catch (Exception ex)
            {
                dataresult.Basarili = false;
                dataresult.Sonuc = ex.ToString();
            }
            return dataresult;
        }
        /// <summary>
        /// Writes the market-test note on one detail row. This is one of the three editable columns
        /// of OSRSiparisKaliteKontrolListView.
        /// </summary>
        public DefaultReturn UpdatePiyasaTestiAciklama(Guid osrDetayGuid, string aciklama)
        {
            DefaultReturn dataresult = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand command = conn.CreateCommand();
                    command.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    REEL_OSR_DETAY osrDetay = new REEL_OSR_DETAY(command);

                    command.CommandText = "select * from REEL_OSR_DETAY with(NOLOCK) where dty_guid=@dty_guid";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@dty_guid", osrDetayGuid);
                    if (!osrDetay.ReadData(command))
                    {
                        dataresult.Basarili = false;
                        dataresult.Sonuc = "Kayıt Bulunamadı!";
                        return dataresult;
                    }
                    command.CommandText = "UPDATE REEL_OSR_DETAY set dty_piyasatestiaciklama=@aciklama where dty_guid=@dty_guid";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@dty_guid", osrDetayGuid);
                    command.Parameters.AddWithValue("@aciklama", aciklama);
                    command.ExecuteNonQuery();

                    dataresult.Basarili = true;

                }
            }
            catch (Exception ex)
            {
                dataresult.Basarili = false;
                dataresult.Sonuc = ex.ToString();
            }
            return dataresult;
        }
        /// <summary>
        /// Writes the customs-test note on one detail row, with the same existence check and null
        /// behaviour as the other text updates.
        /// </summary>
        public DefaultReturn UpdateGumrukTestiAciklama(Guid osrDetayGuid, string aciklama)
        {
            DefaultReturn dataresult = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand command = conn.CreateCommand();
                    command.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    REEL_OSR_DETAY osrDetay = new REEL_OSR_DETAY(command);

                    command.CommandText = "select * from REEL_OSR_DETAY with(NOLOCK) where dty_guid=@dty_guid";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@dty_guid", osrDetayGuid);
                    if (!osrDetay.ReadData(command))
                    {
                        dataresult.Basarili = false;
                        dataresult.Sonuc = "Kayıt Bulunamadı!";
                        return dataresult;
                    }
                    command.CommandText = "UPDATE REEL_OSR_DETAY set dty_gumruktestiaciklama=@aciklama where dty_guid=@dty_guid";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@dty_guid", osrDetayGuid);
                    command.Parameters.AddWithValue("@aciklama", aciklama);
                    command.ExecuteNonQuery();

                    dataresult.Basarili = true;

                }
            }
            catch (Exception ex)
            {
                dataresult.Basarili = false;
                dataresult.Sonuc = ex.ToString();
            }
            return dataresult;
        }
        /// <summary>
        /// Checks that the detail row exists, then changes the delivery date on the
        /// REEL_OSR_ALICI_DETAY rows pointing at it. A detail with several buyer rows has all of
        /// them updated, and one with none still reports success.
        /// </summary>
        public DefaultReturn UpdateAliciTeslimTarihi(Guid osrDetayGuid, DateTime teslimTarihi)
        {
            DefaultReturn dataresult = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand command = conn.CreateCommand();
                    command.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    REEL_OSR_DETAY osrDetay = new REEL_OSR_DETAY(command);
                    REEL_OSR_ALICI_DETAY osrAliciDetay = new REEL_OSR_ALICI_DETAY(command);

                    command.CommandText = "select * from REEL_OSR_DETAY with(NOLOCK) where dty_guid=@dty_guid";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@dty_guid", osrDetayGuid);
                    if (!osrDetay.ReadData(command))
                    {
                        dataresult.Basarili = false;
                        dataresult.Sonuc = "Kayıt Bulunamadı!";
                        return dataresult;
                    }
                    // Only the buyer row changes. The line's own dty_teslimtarihi and the
                    // proformas' pro_testarihi keep their values.
                    command.CommandText = "UPDATE REEL_OSR_ALICI_DETAY set alsdty_teslimtarihi=@teslimTarihi where alsdty_dtyguid=@dty_guid";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@dty_guid", osrDetayGuid);
                    command.Parameters.AddWithValue("@teslimTarihi", teslimTarihi);
                    command.ExecuteNonQuery();

                    dataresult.Basarili = true;

                }
            }
            catch (Exception ex)
            {
                dataresult.Basarili = false;
                dataresult.Sonuc = ex.ToString();
            }
            return dataresult;
        }
        /// <summary>
        /// Stores the quality-control state on one detail row as the byte value of the
        /// OSRKaliteStatu enum.
        /// </summary>
        public DefaultReturn UpdateKaliteStatu(Guid osrDetayGuid, OSRKaliteStatu statu)
        {
            DefaultReturn dataresult = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand command = conn.CreateCommand();
                    command.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    REEL_OSR_DETAY osrDetay = new REEL_OSR_DETAY(command);

                    command.CommandText = "select * from REEL_OSR_DETAY with(NOLOCK) where dty_guid=@dty_guid";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@dty_guid", osrDetayGuid);
                    if (!osrDetay.ReadData(command))
                    {
                        dataresult.Basarili = false;
                        dataresult.Sonuc = "Kayıt Bulunamadı!";
                        return dataresult;
                    }
                    command.CommandText = "UPDATE REEL_OSR_DETAY set dty_kalitestatu=@statu where dty_guid=@dty_guid";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@dty_guid", osrDetayGuid);
                    command.Parameters.AddWithValue("@statu", (byte)statu);
                    command.ExecuteNonQuery();

                    dataresult.Basarili = true;

                }
            }
            catch (Exception ex)
            {
                dataresult.Basarili = false;
                dataresult.Sonuc = ex.ToString();
            }
            return dataresult;
        }
        /// <summary>
        /// Stores the free-text ETD and ETA information on one detail row.
        /// </summary>
        public DefaultReturn UpdateETDBilgisi(Guid osrDetayGuid, string etdbilgisi)
        {
            DefaultReturn dataresult = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand command = conn.CreateCommand();
                    command.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    REEL_OSR_DETAY osrDetay = new REEL_OSR_DETAY(command);

                    command.CommandText = "select * from REEL_OSR_DETAY with(NOLOCK) where dty_guid=@dty_guid";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@dty_guid", osrDetayGuid);
                    if (!osrDetay.ReadData(command))
                    {
                        dataresult.Basarili = false;
                        dataresult.Sonuc = "Kayıt Bulunamadı!";
                        return dataresult;
                    }
                    command.CommandText = "UPDATE REEL_OSR_DETAY set dty_etdbilgisi=@etdbilgisi where dty_guid=@dty_guid";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@dty_guid", osrDetayGuid);
                    command.Parameters.AddWithValue("@etdbilgisi", etdbilgisi);
                    command.ExecuteNonQuery();

                    dataresult.Basarili = true;

                }
            }
            catch (Exception ex)
            {
                dataresult.Basarili = false;
                dataresult.Sonuc = ex.ToString();
            }
            return dataresult;
        }
        /// <summary>
        /// Stores the customer representative on one detail row. The same column is also written by
        /// CreateLokal and GuncelleLokal from Satir.MusteriTemsilcisi.
        /// </summary>
        public DefaultReturn UpdateMusteriTemsilciBilgisi(Guid osrDetayGuid, string musteritemsilcisi)
        {
            DefaultReturn dataresult = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand command = conn.CreateCommand();
                    command.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    REEL_OSR_DETAY osrDetay = new REEL_OSR_DETAY(command);

                    command.CommandText = "select * from REEL_OSR_DETAY with(NOLOCK) where dty_guid=@dty_guid";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@dty_guid", osrDetayGuid);
                    if (!osrDetay.ReadData(command))
                    {
                        dataresult.Basarili = false;
                        dataresult.Sonuc = "Kayıt Bulunamadı!";
                        return dataresult;
                    }
                    command.CommandText = "UPDATE REEL_OSR_DETAY set dty_musteritemsilcisi=@musteritemsilcisi where dty_guid=@dty_guid";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@dty_guid", osrDetayGuid);
                    command.Parameters.AddWithValue("@musteritemsilcisi", musteritemsilcisi);
                    command.ExecuteNonQuery();

                    dataresult.Basarili = true;

                }
            }
            catch (Exception ex)
            {
                dataresult.Basarili = false;
                dataresult.Sonuc = ex.ToString();
            }
            return dataresult;
        }
        /// <summary>
        /// Stores a per-line rate in dty_kur. Zero or negative input is normalised to null before
        /// the write.
        /// </summary>
        public DefaultReturn UpdateKur(Guid osrDetayGuid, decimal? kur)
        {
            DefaultReturn dataresult = new DefaultReturn();          
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand command = conn.CreateCommand();
                    command.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    REEL_OSR_DETAY osrDetay = new REEL_OSR_DETAY(command);

                    command.CommandText = "select * from REEL_OSR_DETAY with(NOLOCK) where dty_guid=@dty_guid";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@dty_guid", osrDetayGuid);
                    if (!osrDetay.ReadData(command))
                    {
                        dataresult.Basarili = false;
                        dataresult.Sonuc = "Kayıt Bulunamadı!";
                        return dataresult;
                    }
                    // Normalises a non-positive rate to null. An input of 0 or -5 is stored as SQL
                    // NULL, 32.5 is stored as is, and a null kur becomes DBNull through the ??
                    // below either way.
                    if (Tools.getdeci(kur) <= 0)
                    {
                        kur = null;
                    }
                    command.CommandText = "UPDATE REEL_OSR_DETAY set dty_kur=@kur where dty_guid=@dty_guid";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@dty_guid", osrDetayGuid);
                    command.Parameters.AddWithValue("@kur", kur ?? (object)DBNull.Value);
                    command.ExecuteNonQuery();

                    dataresult.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                dataresult.Basarili = false;
                dataresult.Sonuc = ex.ToString();
            }
            return dataresult;
        }
        /// <summary>
        /// Stores an explicit TL sale unit price in dty_tlsatisbirimfiyati, with the same
        /// non-positive-to-NULL rule as UpdateKur.
        /// </summary>
        public DefaultReturn UpdateTLSatisBirimFiyati(Guid osrDetayGuid, decimal? birimFiyat)
        {
            DefaultReturn dataresult = new DefaultReturn(); 
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand command = conn.CreateCommand();
                    command.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    REEL_OSR_DETAY osrDetay = new REEL_OSR_DETAY(command);

                    command.CommandText = "select * from REEL_OSR_DETAY with(NOLOCK) where dty_guid=@dty_guid";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@dty_guid", osrDetayGuid);
                    if (!osrDetay.ReadData(command))
                    {
                        dataresult.Basarili = false;
                        dataresult.Sonuc = "Kayıt Bulunamadı!";
                        return dataresult;
                    }
                    // A price of 0 is stored as NULL rather than zero.
                    if (Tools.getdeci(birimFiyat) <= 0)
                    {
                        birimFiyat = null;
                    }
                    command.CommandText = "UPDATE REEL_OSR_DETAY set dty_tlsatisbirimfiyati=@birimFiyat where dty_guid=@dty_guid";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@dty_guid", osrDetayGuid);
                    command.Parameters.AddWithValue("@birimFiyat", birimFiyat ?? (object)DBNull.Value);
                    command.ExecuteNonQuery();

                    dataresult.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                dataresult.Basarili = false;
                dataresult.Sonuc = ex.ToString();
            }
            return dataresult;
        }
        /// <summary>
        /// Writes the SKT date on one detail row. The parameter is a non-nullable DateTime, so
        /// unlike the storage-date methods this one cannot clear the value.
        /// </summary>
        public DefaultReturn UpdateSKTTarihi(Guid osrDetayGuid, DateTime SKT)
        {
            DefaultReturn dataresult = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand command = conn.CreateCommand();
                    command.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    REEL_OSR_DETAY osrDetay = new REEL_OSR_DETAY(command);

                    command.CommandText = "select * from REEL_OSR_DETAY with(NOLOCK) where dty_guid=@dty_guid";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@dty_guid", osrDetayGuid);
                    if (!osrDetay.ReadData(command))
                    {
                        dataresult.Basarili = false;
                        dataresult.Sonuc = "Kayıt Bulunamadı!";
                        return dataresult;
                    }
                    command.CommandText = "UPDATE REEL_OSR_DETAY set dty_skt=@afistarihi where dty_guid=@dty_guid";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@dty_guid", osrDetayGuid);
                    command.Parameters.AddWithValue("@afistarihi", SKT);
                    command.ExecuteNonQuery();

                    dataresult.Basarili = true;

                }
            }
            catch (Exception ex)
            {
                dataresult.Basarili = false;
                dataresult.Sonuc = ex.ToString();
            }
            return dataresult;
        }

        /// <summary>
        /// Writes the lot number into dty_partino on one detail row. A null partiLot ends in the
        /// catch for the same AddWithValue reason as the text updates.
        /// </summary>
        public DefaultReturn UpdatePartiLot(Guid osrDetayGuid, string partiLot)
        {
            DefaultReturn dataresult = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand command = conn.CreateCommand();
                    command.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    REEL_OSR_DETAY osrDetay = new REEL_OSR_DETAY(command);

                    command.CommandText = "select * from REEL_OSR_DETAY with(NOLOCK) where dty_guid=@dty_guid";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@dty_guid", osrDetayGuid);
                    if (!osrDetay.ReadData(command))
                    {
                        dataresult.Basarili = false;
                        dataresult.Sonuc = "Kayıt Bulunamadı!";
                        return dataresult;
                    }
                    command.CommandText = "UPDATE REEL_OSR_DETAY set dty_partino=@aciklama where dty_guid=@dty_guid";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@dty_guid", osrDetayGuid);
                    command.Parameters.AddWithValue("@aciklama", partiLot);
                    command.ExecuteNonQuery();

                    dataresult.Basarili = true;

                }
            }
            catch (Exception ex)
            {
                dataresult.Basarili = false;
                dataresult.Sonuc = ex.ToString();
            }
            return dataresult;
        }
        /// <summary>
        /// Changes the storage start date on one detail row and records the change in
        /// REEL_OSR_DETAY_AUDIT first. A null argument clears the date.
        /// </summary>
        public DefaultReturn UpdateDepolamaBaslangıc(Guid osrDetayGuid, DateTime? depolamaBaslangic)
        {
            DefaultReturn dataresult = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand command = conn.CreateCommand();
                    command.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    REEL_OSR_DETAY osrDetay = new REEL_OSR_DETAY(command);
                    REEL_OSR_DETAY_AUDIT osrDetayAudit = new REEL_OSR_DETAY_AUDIT(command);

                    command.CommandText = "select * from REEL_OSR_DETAY with(NOLOCK) where dty_guid=@dty_guid";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@dty_guid", osrDetayGuid);
                    if (!osrDetay.ReadData(command))
                    {
                        dataresult.Basarili = false;
                        dataresult.Sonuc = "Kayıt Bulunamadı!";
                        return dataresult;
                    }
                    // The audit row records the detail Guid, the operation, time, session user and
                    // column name, with old and new values as text.
                    osrDetayAudit.OsrDetayGuid = osrDetayGuid;
                    osrDetayAudit.Operation = "UPDATE";
                    osrDetayAudit.ChangedAt = DateTime.Now;
                    osrDetayAudit.ChangedBy = o.session.userid;
                    osrDetayAudit.ColumnName = "dty_depobaslangic";
                    // Both values are formatted as day.month.year text, and a missing date is
                    // recorded as null. Clearing an existing date therefore logs the old text with
                    // a null new value.
                    osrDetayAudit.OldValue = osrDetay.dty_depobaslangic?.ToString("dd.MM.yyyy");
                    osrDetayAudit.NewValue = depolamaBaslangic.HasValue ? depolamaBaslangic.Value.ToString("dd.MM.yyyy") : null;
                    // The audit insert runs before the update, with no transaction between them.
                    // If the audit insert fails, no update happens and Sonuc is prefixed with
                    // "Güncelleme Hata!".
                    dataresult = osrDetayAudit.Insert(command);
                    if (!dataresult.Basarili)
                    {
                        dataresult.Basarili = false;
                        dataresult.Sonuc = "Güncelleme Hata! " + Environment.NewLine + dataresult.Sonuc;
                        return dataresult;
                    }


                        // depolamaBaslangic ?? DBNull sends SQL NULL for a null argument, so
                        // passing null clears the stored date.
                        command.CommandText = "UPDATE REEL_OSR_DETAY set dty_depobaslangic=@afistarihi where dty_guid=@dty_guid";
                        command.Parameters.Clear();
                        command.Parameters.AddWithValue("@dty_guid", osrDetayGuid);
                        command.Parameters.AddWithValue("@afistarihi", depolamaBaslangic ?? (object)DBNull.Value);
                        command.ExecuteNonQuery();                   

                        dataresult.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                dataresult.Basarili = false;
                dataresult.Sonuc = ex.ToString();
            }
            return dataresult;
        }
        /// <summary>
        /// Same audit-then-update sequence as UpdateDepolamaBaslangıc, but for dty_depobitis. A
        /// null argument clears the storage end date and is logged with a null new value.
        /// </summary>
        public DefaultReturn UpdateDepolamaBitis(Guid osrDetayGuid, DateTime? depolamaBitis)
        {
            DefaultReturn dataresult = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand command = conn.CreateCommand();
                    command.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    REEL_OSR_DETAY osrDetay = new REEL_OSR_DETAY(command);
                    REEL_OSR_DETAY_AUDIT osrDetayAudit = new REEL_OSR_DETAY_AUDIT(command);

                    command.CommandText = "select * from REEL_OSR_DETAY with(NOLOCK) where dty_guid=@dty_guid";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@dty_guid", osrDetayGuid);
                    if (!osrDetay.ReadData(command))
                    {
                        dataresult.Basarili = false;
                        dataresult.Sonuc = "Kayıt Bulunamadı!";
                        return dataresult;
                    }
                    osrDetayAudit.OsrDetayGuid = osrDetayGuid;
                    osrDetayAudit.Operation = "UPDATE";
                    osrDetayAudit.ChangedAt = DateTime.Now;
                    osrDetayAudit.ChangedBy = o.session.userid;
                    osrDetayAudit.ColumnName = "dty_depobitis";
                    osrDetayAudit.OldValue = osrDetay.dty_depobitis?.ToString("dd.MM.yyyy");
                    osrDetayAudit.NewValue = depolamaBitis.HasValue ? depolamaBitis.Value.ToString("dd.MM.yyyy") : null;
                    dataresult = osrDetayAudit.Insert(command);
                    if (!dataresult.Basarili)
                    {
                        dataresult.Basarili = false;
                        dataresult.Sonuc = "Güncelleme Hata! " + Environment.NewLine + dataresult.Sonuc;
                        return dataresult;
                    }
                    command.CommandText = "UPDATE REEL_OSR_DETAY set dty_depobitis=@afistarihi where dty_guid=@dty_guid";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@dty_guid", osrDetayGuid);
                    command.Parameters.AddWithValue("@afistarihi", depolamaBitis ?? (object)DBNull.Value);
                    command.ExecuteNonQuery();

                    dataresult.Basarili = true;

                }
            }
            catch (Exception ex)
            {
                dataresult.Basarili = false;
                dataresult.Sonuc = ex.ToString();
            }
            return dataresult;
        }
        /// <summary>
        /// Returns the distinct load Guids linked to any detail row of the document through
        /// REEL_OSR_YUKLEME_DETAY. Any exception is swallowed and the list built so far is
        /// returned, so an empty list can mean either no loads or a failed query.
        /// </summary>
        public List<Guid> GetYuklemeGuidList(Guid osrGuid)
        {
            List<Guid> returnList = new List<Guid>();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand command = conn.CreateCommand();
                    command.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    REEL_OSR_DETAY osrDetay = new REEL_OSR_DETAY(command);
                    REEL_OSR_ALICI_DETAY osrAliciDetay = new REEL_OSR_ALICI_DETAY(command);

                    // GROUP BY on oyd_yuklemeguid makes each load appear once even when it covers
                    // several lines of the document.
                    command.CommandText = "select oyd_yuklemeguid from REEL_OSR_EVRAK with(NOLOCK)\r\nINNER JOIN REEL_OSR_DETAY with(NOLOCK) on dty_osrguid = osr_guid\r\nINNER JOIN REEL_OSR_YUKLEME_DETAY with(NOLOCK) ON oyd_osrdtyguid = dty_guid\r\nwhere osr_guid = @osrGuid\r\ngroup by oyd_yuklemeguid";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@osrGuid", osrGuid);
                    SqlDataAdapter adapter = new SqlDataAdapter(command);
                    DataTable dt = new DataTable();
                    adapter.Fill(dt);
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {

                        returnList.Add(Tools.getguid(dt.Rows[i]["oyd_yuklemeguid"]));

                    }

                }
            }
            catch (Exception)
            {

            }
            // The caller receives the Guids in the order the grouped query returned them; no ORDER
            // BY is applied.
            return returnList;
        }


    }
}
