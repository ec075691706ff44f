/*
 * Reads and writes one kind of order in the session's ERP database: a REEL_OSR_EVRAK header,
 * REEL_OSR_DETAY and REEL_OSR_MUSTERI_DETAY lines, a PROFORMA_SIPARISLER row per line, payment
 * terms, cost rows and attachment rows. Each database method opens its own SqlConnection from
 * o.connectionstring and switches to o.session.erp.erpdbname. Each returns a result object that
 * carries ex.ToString() on failure instead of throwing. GetTekProjectInfo or GetSetProjectInfo
 * supply the line lists that an OrderAddViewModel carries into Add. GetByGuid supplies the
 * OrderEditViewModel that Edit takes back. Add and Edit write inside one SqlTransaction and queue
 * a MailKuyruk row only after Commit.
 */
using Newtonsoft.Json;
using Reel.Application;
using MideBex;
using Reel.Core.Utilities.Results;
using Reel.DataAccess;
using Reel.Entities;
using Reel.Infrastructure.FileUploader;
using ReelClassLibrary.ORTAK.ENUM;
using WelmeVia.MIKRO.Ortak;
using ZallaNix.DataAccess;
using ZallaNix.MIKRO.MDL;
using ZallaNix.OrtakTanimlar;
using ReelOutSourceApp;
using DalleDex.SatisYonetimi.Operasyonlar;
using DalleDex.SystemTables;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Linq;

namespace ZallaNix.Valtavo.Kartlar
{
    /// <summary>
    /// Holds the nested view models and enums first, then the data methods that fill them from
    /// query results or write them back. No state is kept between calls apart from the upload
    /// service created in the constructor.
    /// </summary>
    public class mdl446 : BaseModel
    {
        /// <summary>
        /// Created once in the constructor. Add and AddAttachment each declare a local
        /// AmazonS3FileUploaderService with this same name, and inside those methods the local
        /// hides this field.
        /// </summary>
        private AmazonS3FileUploaderService _amazonS3FileUploader;
        /// <summary>
        /// Passes both session arguments to BaseModel unchanged, then creates the upload service.
        /// </summary>
        public mdl446(TeldaRia.Utilities.Oturum o, TeldaRia.Utilities.SessionUser session) : base(o, session)
        {
            _amazonS3FileUploader = new AmazonS3FileUploaderService();
        }
        #region Nested Clases 
        /// <summary>
        /// Row shape of the reelsp_446_GetTekProjectInfo and reelsp_446_GetSetProjectInfo results.
        /// Newtonsoft fills it by matching column names to property names, ignoring case, and
        /// leaves a property without a matching column at its default. The two project-info methods
        /// then split each row into a SatinAlmaSatir, a SatisSatir, or both.
        /// </summary>
        public class GetProjectInfoListViewModel
        {
            public int StockId { get; set; }
            public string StockCode { get; set; }
            public string StockName { get; set; }
            public decimal Miktar1 { get; set; }
            public string Birim1 { get; set; }
            public decimal Miktar2 { get; set; }
            public string Birim2 { get; set; }
            public decimal Miktar3 { get; set; }
            public string Birim3 { get; set; }
            public decimal Miktar5 { get; set; }
            public string Birim5 { get; set; }
            /// <summary>
            /// Nullable so a NULL price column still deserializes. Both mapping methods pass it
            /// through TeldaRia.Tools.getdeci before storing it in the non-nullable BirimFiyat of
            /// the purchase line.
            /// </summary>
            public decimal? AlisBirimFiyat { get; set; }
            public string AlisDoviz { get; set; }
            public int? AlisDovizNo { get; set; }
            public decimal? SatisBirimFiyat { get; set; }
            public string ErpStockId { get; set; }
            public decimal VergiYuzde { get; set; }
            public int VergiPointer { get; set; }
            public decimal VergiOrani { get; set; }
            public decimal OTVOran { get; set; }
            /// <summary>
            /// Only the first row's value is used: both mapping methods take FirstOrDefault of this
            /// column and cast it to OSRSiparisTipi for every purchase line.
            /// </summary>
            public int SiparisTipi { get; set; }
            public int? AlisFiyatId { get; set; }
            public int? SatisFiyatId { get; set; }
            public decimal? SatisAlternatifBirimFiyat { get; set; }
            public int? SatisAlternatifDovizNo { get; set; }
            public string SatisAlternatifDoviz { get; set; }
            /// <summary>
            /// Read only by GetSetProjectInfo. "GIRIS" rows become SatinAlmaSatir lines and "CIKIS"
            /// rows become SatisSatir lines. The comparison uses case-sensitive ==, so a row with
            /// any other value, or null, lands in neither list.
            /// </summary>
            public string StokTipi { get; set; }
            /// <summary>
            /// GetSetProjectInfo copies this into SatinAlmaSatir.SetKatsayi. GetTekProjectInfo
            /// ignores it and writes 1 instead.
            /// </summary>
            public int SetKatsayi { get; set; }
        }
        /// <summary>
        /// Result of the two project-info methods. The line lists come from the stored procedure
        /// rows. The header members come from a separate Projects/PROJELER query and are filled
        /// only when that query returns exactly one row.
        /// </summary>
        public class GetProjectInfoViewModel
        {
            /// <summary>
            /// Starting both lists empty lets callers enumerate them even when the procedure
            /// returned no rows.
            /// </summary>
            public GetProjectInfoViewModel()
            {
                SatinAlmaSatirlari = new List<SatinAlmaSatir>();
                SatisSatirlari = new List<SatisSatir>();
            }
            public int ProjectId { get; set; }
            public string ErpProjectId { get; set; }
            /// <summary>
            /// Kept as int here. It is cast to OSRSiparisTipi when copied to each SatinAlmaSatir,
            /// and it is 0 when the procedure returned no rows.
            /// </summary>
            public int SiparisTipi { get; set; }
            public string ProjectTagName { get; set; }
            public string TedarikciKodu { get; set; }
            public string TedarikciUnvan { get; set; }
            public int TedarikciDovizNo { get; set; }
            public string MusteriKodu { get; set; }
            public string MusteriUnvan { get; set; }
            public List<SatinAlmaSatir> SatinAlmaSatirlari { get; set; }
            public List<SatisSatir> SatisSatirlari { get; set; }
        }
        /// <summary>
        /// Row shape for reelsp_GetAllMikroOdemePlanlari. All three members carry Editable(false),
        /// so the list is only read, never written back, by the code here.
        /// </summary>
        public class MikroOdemePlani
        {
            [DisplayName("Ödeme Plan No")]
            [Editable(false)]
            public int OdemePlanNo { get; set; }
            [DisplayName("Ödeme Plan Kodu")]
            [Editable(false)]
            public string OdemePlanKodu { get; set; }
            [DisplayName("Ödeme Plan Adı")]
            [Editable(false)]
            public string OdemePlanAdi { get; set; }
        }
        /// <summary>
        /// One payment term. Add always inserts it. Edit updates it when Id is above zero and
        /// inserts it otherwise, so Id 0 marks a line not yet saved. OdemeTipi and OdemeCinsi are
        /// stored as their int enum values.
        /// </summary>
        public class OdemePlani
        {
            /// <summary>
            /// Database Id of an existing REEL_OSR_ODEME_SARTLARI row. Edit chooses update only for
            /// Id &gt; 0, so a negative Id is treated like 0 and inserted as a new row.
            /// </summary>
            [DisplayName("Id")]
            [Editable(false)]
            [System.ComponentModel.DataAnnotations.Display(Order =-1)]
            public int Id { get; set; }
            /// <summary>
            /// Edit stores only the .Date part, dropping any time of day. Add stores the value
            /// exactly as posted.
            /// </summary>
            [DisplayName("Ödeme Tarihi")]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime OdemeTarihi { get; set; }
            /// <summary>
            /// Cast to int for storage. Undefined would be written as -1 if a line is saved with no
            /// choice made, since neither Add nor Edit checks it.
            /// </summary>
            [DisplayName("Ödeme Tipi")]
            public ODEMETIPLERI OdemeTipi { get; set; }
            [DisplayName("Ödeme Cinsi")]
            public CINS OdemeCinsi { get; set; }
            /// <summary>
            /// Both Add and Edit pass this through TeldaRia.Tools.getdeci before storing it.
            /// </summary>
            [DisplayName("Orjinal Tutar")]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N2")]
            public decimal Tutar { get; set; }
            /// <summary>
            /// Neither Add nor Edit writes this text; only DovizNo is stored. Edit's update branch
            /// also leaves the stored DovizNo untouched.
            /// </summary>
            [DisplayName("Döviz Cinsi")]
            [Editable(false)]
            public string Doviz { get; set; }
            [DisplayName("Döviz No")]
            [Editable(false)]
            [System.ComponentModel.DataAnnotations.Display(Order = -1)]
            public int DovizNo { get; set; }
            [DisplayName("Çek Vadesi")]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime? Vade { get; set; }
            [DisplayName("Açıklama")]
            public string Aciklama { get; set; }
            /// <summary>
            /// No method in this class reads or writes this member.
            /// </summary>
            [DisplayName("ToplamTutar")]
            [Editable(false)]
            [System.ComponentModel.DataAnnotations.Display(Order = -1)]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N2")]
            public decimal ToplamTutar { get; set; }
        }
        /// <summary>
        /// Payment kind, stored as its int value. A newly constructed OdemePlani holds the enum
        /// default 0, which matches no member here, not Undefined (-1).
        /// </summary>
        public enum CINS
        {
            [Description("Ödeme Cinsi Seçiniz")]
            Undefined = -1,
            [Description("Banka")]
            Banka = 1,
            [Description("Çek")]
            Cek = 2
        }
        /// <summary>
        /// Here the default value 0 is OnOdeme. An OdemePlani whose OdemeTipi is never set
        /// therefore counts as OnOdeme, unlike CINS, where 0 matches no member.
        /// </summary>
        public enum ODEMETIPLERI
        {
            [Description("Ödeme Tipi Seçiniz.")]
            Undefined = -1,
            [Description("Ön Ödeme")]
            OnOdeme = 0,
            [Description("Ara Ödeme")]
            AraOdeme = 1,
            [Description("Son Ödeme")]
            SonOdeme = 2
        }
        /// <summary>
        /// One purchase-side line. Tutar, OTVTutari, Vergi and KdvDahilTutar are recomputed on
        /// every read from Miktar1, BirimFiyat, OTVOran, VergiOrani and SiparisTipi. They have no
        /// setters, so Newtonsoft skips them when deserializing, and Add always reads fresh values.
        /// </summary>
        public class SatinAlmaSatir
        {
            /// <summary>
            /// Key of the REEL_OSR_DETAY row. It is an empty Guid on lines built from project info.
            /// Edit looks up each posted line by it.
            /// </summary>
            [DisplayName("OsrDetayGuid")]
            [Editable(false)]
            [System.ComponentModel.DataAnnotations.Display(Order = -1)]
            public Guid OsrDetayGuid { get; set; }
            [DisplayName("StockId")]
            [Editable(false)]
            [System.ComponentModel.DataAnnotations.Display(Order = -1)]
            public int StockId { get; set; }
            [DisplayName("Ürün Kodu")]
            [Editable(false)]
            public string StockCode { get; set; }
            [DisplayName("Ürün İsmi")]
            [Editable(false)]
            public string StockName { get; set; }
            /// <summary>
            /// The quantity behind every amount on this line. It feeds Tutar, dty_miktar and
            /// pro_miktar. In Edit it is the only posted value read besides the guid.
            /// </summary>
            [DisplayName("Miktar-1")]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N2")]
            public decimal Miktar1 { get; set; }
            [DisplayName("Birim-1")]
            [Editable(false)]
            public string Birim1 { get; set; }
            /// <summary>
            /// Miktar2, Miktar3 and Miktar5 take part in no amount and no insert in this class.
            /// </summary>
            [DisplayName("Miktar-2")]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N2")]
            [Editable(false)]
            public decimal Miktar2 { get; set; }
            [DisplayName("Birim-2")]
            [Editable(false)]
            public string Birim2 { get; set; }
            [DisplayName("Miktar-3")]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N2")]
            [Editable(false)]
            public decimal Miktar3 { get; set; }
            [DisplayName("Birim-3")]
            [Editable(false)]
            public string Birim3 { get; set; }
            [DisplayName("Miktar-5")]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N2")]
            [Editable(false)]
            public decimal Miktar5 { get; set; }
            [DisplayName("Birim-5")]
            [Editable(false)]
            public string Birim5 { get; set; }
            /// <summary>
            /// Unit price in the line's DovizNo currency, taken from AlisBirimFiyat through
            /// getdeci. Add writes it to both pro_bfiyati and dty_birimfiyat.
            /// </summary>
            [DisplayName("Alış Birim Fiyatı")]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N4")]
            [Editable(false)]
            public decimal BirimFiyat { get; set; }
            [DisplayName("Döviz")]
            [Editable(false)]
            public string Doviz { get; set; }
            [DisplayName("DovizNo")]
            [System.ComponentModel.DataAnnotations.Display(Order = -1)]
            [Editable(false)]
            public int DovizNo { get; set; }
            /// <summary>
            /// Example: Miktar1 100 and BirimFiyat 2.5 give 250.
            /// </summary>
            [DisplayName("KDV Hariç Tutar")]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N2")]
            [Editable(false)]
            public decimal Tutar => Miktar1 * BirimFiyat;
            /// <summary>
            /// Only YURTICI lines carry OTV, and OTVOran is a percent. Tutar 250 with OTVOran 10
            /// gives 25. Any other SiparisTipi gives 0, including an undefined cast such as
            /// (OSRSiparisTipi)2.
            /// </summary>
            [DisplayName("ÖTV Tutarı")]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N2")]
            [Editable(false)]
            public decimal OTVTutari
            {
                get
                {
                    if (SiparisTipi == OSRSiparisTipi.YURTICI)
                        return Tutar * OTVOran / 100;
                    else
                        return 0;
                }
            }
            /// <summary>
            /// VergiOrani is a fraction, not a percent, and the base includes OTV. Tutar 250, OTV
            /// 25 and VergiOrani 0.18 give (250 + 25) * 0.18 = 49.5. Non-YURTICI lines get 0.
            /// </summary>
            [DisplayName("KDV Tutarı")]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N2")]
            [Editable(false)]
            public decimal Vergi
            {
                get
                {
                    if (SiparisTipi == OSRSiparisTipi.YURTICI)
                        return (Tutar + OTVTutari) * VergiOrani;
                    else
                        return 0;
                }
            }
            /// <summary>
            /// Continuing the example: 250 + 49.5 + 25 = 324.5. For a YURTDISI line this equals
            /// Tutar.
            /// </summary>
            [DisplayName("KDV Dahil Tutar")]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N2")]
            [Editable(false)]
            public decimal KdvDahilTutar => Tutar + Vergi + OTVTutari;
            [DisplayName("Mikro Stok Kodu")]
            [Editable(false)]
            [System.ComponentModel.DataAnnotations.Display(Order = -1)]
            public string ErpStockId { get; set; }
            [DisplayName("VergiYuzde")]
            [Editable(false)]
            [System.ComponentModel.DataAnnotations.Display(Order = -1)]
            public decimal VergiYuzde { get; set; }
            [DisplayName("VergiPointer")]
            [Editable(false)]
            [System.ComponentModel.DataAnnotations.Display(Order = -1)]
            public int VergiPointer { get; set; }
            /// <summary>
            /// Expected as a fraction (0.18, not 18), because Vergi multiplies by it directly. Edit
            /// derives the rate as fn_VergiYuzde / 100 to match.
            /// </summary>
            [DisplayName("VergiOrani")]
            [Editable(false)]
            [System.ComponentModel.DataAnnotations.Display(Order = -1)]
            public decimal VergiOrani { get; set; }
            [DisplayName("OTVOran")]
            [Editable(false)]
            [System.ComponentModel.DataAnnotations.Display(Order = -1)]
            public decimal OTVOran { get; set; }
            /// <summary>
            /// Add stores this as dty_listeno after converting it with TeldaRia.Tools.Tamsayi.
            /// </summary>
            [DisplayName("AlisFiyatId")]
            [Editable(false)]
            [System.ComponentModel.DataAnnotations.Display(Order = -1)]
            public int? AlisFiyatId { get; set; }
            /// <summary>
            /// Set after deserialization by the project-info methods and by GetByGuid, overwriting
            /// any deserialized value with the order's type. OTVTutari and Vergi both depend on it,
            /// so a line without the right type computes the wrong taxes.
            /// </summary>
            [DisplayName("SiparisTipi")]
            [Editable(false)]
            [System.ComponentModel.DataAnnotations.Display(Order = -1)]
            public OSRSiparisTipi SiparisTipi { get; set; }
            /// <summary>
            /// Always 1 on lines from GetTekProjectInfo; taken from the procedure row in
            /// GetSetProjectInfo. Add does not read it.
            /// </summary>
            [DisplayName("SetKatsayi")]
            [Editable(false)]
            [System.ComponentModel.DataAnnotations.Display(Order = -1)]
            public int SetKatsayi { get; set; }
        }
        /// <summary>
        /// One sales-side line, priced in the AlternatifDovizNo currency. Its computed amounts use
        /// AlternatifBirimFiyat, not BirimFiyat, and unlike SatinAlmaSatir they do not depend on an
        /// order type.
        /// </summary>
        public class SatisSatir
        {
            [DisplayName("OsrMusteriDetayGuid")]
            [Editable(false)]
            [System.ComponentModel.DataAnnotations.Display(Order = -1)]
            public Guid OsrMusteriDetayGuid { get; set; }
            [DisplayName("StockId")]
            [Editable(false)]
            [System.ComponentModel.DataAnnotations.Display(Order = -1)]
            public int StockId { get; set; }
            [DisplayName("Ürün Kodu")]
            [Editable(false)]
            public string StockCode { get; set; }
            [DisplayName("Ürün İsmi")]
            [Editable(false)]
            public string StockName { get; set; }
            [DisplayName("Miktar-1")]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N2")]
            [Editable(false)]
            public decimal Miktar1 { get; set; }
            [DisplayName("Birim-1")]
            [Editable(false)]
            public string Birim1 { get; set; }
            [DisplayName("Miktar-2")]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N2")]
            [Editable(false)]
            public decimal Miktar2 { get; set; }
            [DisplayName("Birim-2")]
            [Editable(false)]
            public string Birim2 { get; set; }
            [DisplayName("Miktar-3")]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N2")]
            [Editable(false)]
            public decimal Miktar3 { get; set; }
            [DisplayName("Birim-3")]
            [Editable(false)]
            public string Birim3 { get; set; }
            [DisplayName("Miktar-5")]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N2")]
            [Editable(false)]
            public decimal Miktar5 { get; set; }
            [DisplayName("Birim-5")]
            [Editable(false)]
            public string Birim5 { get; set; }
            /// <summary>
            /// Feeds AlternatifTutar, and Add writes it to pro_bfiyati. Edit later recomputes
            /// pro_tutari from that stored pro_bfiyati, not from this member.
            /// </summary>
            [DisplayName("Satış Birim Fiyat")]
            [Editable(false)]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N4")]
            public decimal AlternatifBirimFiyat { get; set; }
            [DisplayName("Döviz Cinsi")]
            [Editable(false)]
            public string AlternatifDoviz { get; set; }
            [DisplayName("MusteriDovizNo")]
            [Editable(false)]
            [System.ComponentModel.DataAnnotations.Display(Order = -1)]
            public int AlternatifDovizNo { get; set; }
            /// <summary>
            /// Add stores this as REEL_OSR_MUSTERI_DETAY.BirimFiyat and uses it for that row's
            /// Vergi. The detail row and its proforma therefore hold different unit prices. With
            /// Miktar1 10, BirimFiyat 40, AlternatifBirimFiyat 2 and rate 0.2, the detail tax is 80
            /// and the proforma tax is 4.
            /// </summary>
            [DisplayName("TL Satış Birim Fiyat")]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N4")]
            [Editable(false)]
            public decimal BirimFiyat { get; set; }
            /// <summary>
            /// Miktar1 10 at AlternatifBirimFiyat 2 gives 20, which Add writes as pro_tutari.
            /// </summary>
            [DisplayName("KDV Hariç Tutar")]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N2")]
            [Editable(false)]
            public decimal AlternatifTutar => Miktar1 * AlternatifBirimFiyat;
            /// <summary>
            /// OTVOran is a percent here too, and unlike the purchase line no order type is
            /// checked. The empty setter lets a deserializer assign the member without error. Any
            /// value assigned is discarded, and the getter always recomputes.
            /// </summary>
            [DisplayName("ÖTV Tutarı")]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N2")]
            [Editable(false)]
            public decimal OTVTutari
            {
                get { return AlternatifTutar * OTVOran / 100; }
                set { }
            }
            /// <summary>
            /// Unlike SatinAlmaSatir.Vergi, the base excludes OTV. AlternatifTutar 20 with
            /// VergiOrani 0.2 gives 4.
            /// </summary>
            [DisplayName("KDV Tutarı")]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N2")]
            [Editable(false)]
            public decimal AlternatifVergi => AlternatifTutar * VergiOrani;
            /// <summary>
            /// With AlternatifTutar 20, OTVOran 10 and VergiOrani 0.2: 20 + 4 + 2 = 26.
            /// </summary>
            [DisplayName("KDV Dahil Tutar")]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N2")]
            [Editable(false)]
            public decimal KdvDahilTutar => AlternatifTutar + AlternatifVergi + OTVTutari;
            [DisplayName("Mikro Stok Kodu")]
            [Editable(false)]
            [System.ComponentModel.DataAnnotations.Display(Order = -1)]
            public string ErpStockId { get; set; }
            [DisplayName("VergiYuzde")]
            [Editable(false)]
            [System.ComponentModel.DataAnnotations.Display(Order = -1)]
            public decimal VergiYuzde { get; set; }
            [DisplayName("VergiPointer")]
            [Editable(false)]
            [System.ComponentModel.DataAnnotations.Display(Order = -1)]
            public int VergiPointer { get; set; }
            [DisplayName("VergiOrani")]
            [Editable(false)]
            [System.ComponentModel.DataAnnotations.Display(Order = -1)]
            public decimal VergiOrani { get; set; }
            [DisplayName("OTVOran")]
            [Editable(false)]
            [System.ComponentModel.DataAnnotations.Display(Order = -1)]
            public decimal OTVOran { get; set; }
            /// <summary>
            /// Add writes this as FiyatProjeId on the customer detail row after
            /// TeldaRia.Tools.Tamsayi.
            /// </summary>
            [DisplayName("SatisFiyatId")]
            [Editable(false)]
            [System.ComponentModel.DataAnnotations.Display(Order = -1)]
            public int? SatisFiyatId { get; set; }
        }
        /// <summary>
        /// Input to Add. Both line lists must hold at least one entry, or Add returns an error
        /// before any lookup; OdemePlani and Attachments may be empty. Tedarikci members feed the
        /// header and the purchase proformas. Musteri members feed the customer detail rows and the
        /// sales proformas.
        /// </summary>
        public class OrderAddViewModel
        {
            public OrderAddViewModel()
            {
                SatinAlmaLines = new List<SatinAlmaSatir>();
                SatisLines = new List<SatisSatir>();
                OdemePlani = new List<OdemePlani>();
                Attachments = new List<Attach>();
            }
            /// <summary>
            /// Stored on the header as ProjectId. ProjeKodu, not this Id, is what Add checks
            /// against earlier orders.
            /// </summary>
            public int ProjectId { get; set; }
            public DateTime EvrakTarihi { get; set; }
            /// <summary>
            /// Must pass PROJELER_MDL.ReadData, and no REEL_OSR_EVRAK row may already use it as
            /// osr_projekodu. A project code can therefore back at most one order.
            /// </summary>
            public string ProjeKodu { get; set; }
            public string SrmMerkezi { get; set; }
            public int DepoNo { get; set; }
            /// <summary>
            /// Passed with EvrakTarihi to ProformaEvrakNoSeri to obtain the document series, and
            /// stored as osr_siparistipi.
            /// </summary>
            public int SiparisTipi { get; set; }
            public string TedarikciKodu { get; set; }
            public int TedarikciAdresNo { get; set; }
            /// <summary>
            /// Stored as osr_dovizno and, cast to byte, as pro_dovizcinsi on every purchase
            /// proforma. Each REEL_OSR_DETAY row instead takes the line's own DovizNo.
            /// </summary>
            public int TedarikciDovizNo { get; set; }
            public string TedarikciBelgeNo { get; set; }
            public int TedarikciVade { get; set; }
            public DateTime TedarikciTeslimTarihi { get; set; }
            public string TedarikciTemsilci { get; set; }
            public int TedarikciCariHesapYetkiliId { get; set; }
            public string MusteriKodu { get; set; }
            public int MusteriAdresNo { get; set; }
            public int MusteriDovizNo { get; set; }
            public string MusteriBelgeNo { get; set; }
            public int MusteriVade { get; set; }
            public int MusteriCariHesapYetkiliId { get; set; }
            /// <summary>
            /// Stored as osr_onodemeyuzde after TeldaRia.Tools.getdeci. Edit can change it later
            /// through OrderDto.OnOdemeYuzde.
            /// </summary>
            public decimal OnOdemeYuzde { get; set; }
            public DateTime MusteriTeslimTarihi { get; set; }
            /// <summary>
            /// Nullable. It is copied to every REEL_OSR_MUSTERI_DETAY row of the order, and
            /// UpdateAfisTarihi later changes it for all those rows at once.
            /// </summary>
            public DateTime? MusteriAfisTarihi { get; set; }
            public List<SatinAlmaSatir> SatinAlmaLines { get; set; }
            public List<SatisSatir> SatisLines { get; set; }
            public List<OdemePlani> OdemePlani { get; set; }
            /// <summary>
            /// Each entry with a FilePath is uploaded before any database work. Add then fills
            /// FolderPath, FileNameWithExtension and HttpPath on the entry itself and uses them for
            /// the DosyaEkleri rows.
            /// </summary>
            public List<Attach> Attachments { get; set; }
        }
        /// <summary>
        /// Carries an order from GetByGuid to Edit and back. Order.OsrGuid selects the header and
        /// the line guids select the detail rows. DeletedOdemeSartiIds are removed first. Then
        /// OdemePlanlari entries with Id above zero are updated and the rest are inserted.
        /// </summary>
        public class OrderEditViewModel
        {
            public OrderEditViewModel()
            {
                Order = new OrderDto();
                SatinAlmaLines = new List<SatinAlmaSatir>();
                SatisLines = new List<SatisSatir>();
                OdemePlanlari = new List<OdemePlani>();
                DeletedOdemeSartiIds = new List<int>();
            }
            public OrderDto Order { get; set; }
            public List<SatinAlmaSatir> SatinAlmaLines { get; set; }
            public List<SatisSatir> SatisLines { get; set; }
            public List<OdemePlani> OdemePlanlari { get; set; }
            public List<int> DeletedOdemeSartiIds { get; set; }
        }
        /// <summary>
        /// Header built from the first result set of reelsp_446_GetByGuid. Edit reads only OsrGuid,
        /// the Tedarikci delivery date, BelgeNo and Vade, both CariHesapYetkiliId values,
        /// OnOdemeYuzde, and the Musteri Afis date, delivery date and Vade. Edit reads no other
        /// member.
        /// </summary>
        public class OrderDto
        {
            public Guid OsrGuid { get; set; }
            public DateTime CreatedDate { get; set; }
            /// <summary>
            /// Declared as int here; GetByGuid casts it to the enum for every purchase line.
            /// </summary>
            public int OSRSiparisTipi { get; set; }
            public string TedarikciCariKod { get; set; }
            public string TedarikciCariUnvan { get; set; }
            public DateTime TedarikciTeslimTarihi { get; set; }
            public int TedarikciCariHesapYetkiliId { get; set; }
            public int TedarikciDovizNo { get; set; }
            public string TedarikciBelgeNo { get; set; }
            public int TedarikciVade { get; set; }
            public string MusteriCariKod { get; set; }
            public string MusteriCariUnvan { get; set; }
            public DateTime? MusteriAfisTarihi { get; set; }
            public DateTime MusteriTeslimTarihi { get; set; }
            public int MusteriCariHesapYetkiliId { get; set; }
            public int MusteriVade { get; set; }
            public int MusteriDovizNo { get; set; }
            public decimal OnOdemeYuzde { get; set; }
            public string KimlikTuru { get; set; }
            public string StockCode { get; set; }
            public string StockName { get; set; }
            public string StockBrandName { get; set; }
            public string StockModelName { get; set; }
            public string ErpStockId { get; set; }
            public string ProjectCode { get; set; }
            public string ProjectName { get; set; }
            /// <summary>
            /// Declared as string, unlike the int VergiPointer on both line classes.
            /// </summary>
            public string VergiPointer { get; set; }
            public string MaterialInfo { get; set; }
            public string Etiket { get; set; }
        }
        /// <summary>
        /// Posted FilePath is the source path given to the uploader; DosyaEkTipiId, FileName and
        /// FileExtension are also read as posted. After a successful upload, Add overwrites
        /// FolderPath, FileNameWithExtension and HttpPath.
        /// </summary>
        public class Attach
        {
            public int DosyaEkTipiId { get; set; }
            public string FilePath { get; set; }
            public string FileName { get; set; }
            public string FileExtension { get; set; }
            public string FolderPath { get; set; }
            public string FileNameWithExtension { get; set; }
            public string HttpPath { get; set; }
        }
        /// <summary>
        /// Row of reelsp_446_GetAll. GetAll folds rows whose ProjeTipi is "Set" into one row per
        /// ProjectCode and lists the group's rows in ProjeDetaylari. On every other row
        /// ProjeDetaylari stays null.
        /// </summary>
        public class OSRSiparisListView
        {
            [DisplayName("Seç")]
            public bool IsSelected { get; set; }
            [DisplayName("OSRGuid")]
            [System.ComponentModel.DataAnnotations.Display(Order = -1)]
            [Editable(false)]
            public Guid OSRGuid { get; set; }
            [DisplayName("OSRDetayGuid")]
            [System.ComponentModel.DataAnnotations.Display(Order = -1)]
            [Editable(false)]
            public Guid OSRDetayGuid { get; set; }
            [DisplayName("OSRMusteriDetayGuid")]
            [System.ComponentModel.DataAnnotations.Display(Order = -1)]
            [Editable(false)]
            public Guid OSRMusteriDetayGuid { get; set; }
            [DisplayName("Oluşturulma Zamanı")]
            [Editable(false)]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
            public DateTime CreatedDate { get; set; }
            [DisplayName("Sipariş Tipi")]
            [Editable(false)]
            public OSRSiparisTipi OSRSiparisTipi { get; set; }
            [DisplayName("Statü")]
            public int Statu { get; set; } 
            [DisplayName("Sorumluluk Merkezi")]
            [Editable(false)]
            public string SorumlulukMerkezi { get; set; }
            [DisplayName("Ana Kategori")]
            [Editable(false)]
            public string MainParentCategoryName { get; set; }
            [DisplayName("Alt Kategori")]
            [Editable(false)]
            public string ParentCategoryName { get; set; }
            [DisplayName("En Alt Kategori")]
            [Editable(false)]
            public string CategoryName { get; set; }
            [DisplayName("Marka İsmi")]
            [Editable(false)]
            public string StockBrandName { get; set; }
            [DisplayName("Model İsmi")]
            [Editable(false)]
            public string StockModelName { get; set; }
            [DisplayName("Mikro Stok Kodu")]
            [Editable(false)]
            public string ErpStockId { get; set; }
            [DisplayName("Ürün Kimlik Türü")]
            [Editable(false)]
            public string KimlikTuru { get; set; }
            [DisplayName("StockId")]
            [Editable(false)]
            [System.ComponentModel.DataAnnotations.Display(Order = -1)]
            public int StockId { get; set; }
            [DisplayName("Ürün Kimlik Kodu")]
            public string StockCode { get; set; }
            [DisplayName("Ürün İsmi")]
            [Editable(false)]
            public string StockName { get; set; }
            [DisplayName("Proje Tipi")]
            [Editable(false)]
            public string ProjeTipi { get; set; }
            [DisplayName("Mikro Proje Kodu")]
            [Editable(false)]
            public string ErpProjectId { get; set; }
            [DisplayName("Proje Kodu")]
            public string ProjectCode { get; set; }
            [DisplayName("Proje İsmi")]
            [Editable(false)]
            public string ProjectName { get; set; }
            [DisplayName("Etiket")]
            [Editable(false)]
            public string ProjectTagName { get; set; }
            [DisplayName("Materyal Bilgisi")]
            [Editable(false)]
            public string MaterialInfo { get; set; }
            [DisplayName("Tedarikçi Ürün İsmi")]
            [Editable(false)]
            public string SupplierStockName { get; set; }
            [DisplayName("Tedarikçi Model No")]
            [Editable(false)]
            public string SupplierModelNo { get; set; }
            [DisplayName("Müşteri Ürün Kodu")]
            [Editable(false)]
            public string CustomerStockCode { get; set; }
            [DisplayName("Müşteri Ürün İsmi")]
            [Editable(false)]
            public string CustomerStockName { get; set; }
            [DisplayName("GTIP Kodu")]
            [Editable(false)]
            public string GTIPKodu { get; set; }
            [DisplayName("Tedarikçi Cari Kod")]
            [Editable(false)]
            public string TedarikciCariKod { get; set; }
            [DisplayName("Tedarikçi Cari Unvan")]
            [Editable(false)]
            public string TedarikciCariUnvan { get; set; }
            [DisplayName("Müşteri Temsilcisi (Eski)")]
            [Editable(false)]
            public string MusteriTemsilcisi { get; set; }
            [DisplayName("Müşteri Temsilcisi Kişi Bilgisi")]
            [Editable(false)]
            public string TedarikciTemsilciKisi { get; set; }
            [DisplayName("Müşteri Temsilcisi Mail Adresi")]
            [Editable(false)]
            public string TedarikciTemsilciMail { get; set; }
            /// <summary>
            /// One of the few members marked Editable(true), alongside the Musteri dates and the
            /// storage dates below. The three Update...Tarihi methods each change one delivery or
            /// Afis date for a whole order by its guid.
            /// </summary>
            [DisplayName("Tedarikçi Teslim Tarihi")]
            [Editable(true)]
            public DateTime? TedarikciTeslimTarihi { get; set; }
            [DisplayName("Proforma No")]
            [Editable(false)]
            public string TedarikciBelgeNo { get; set; }
            [DisplayName("Tedarikçi Vade Gün")]
            [Editable(false)]
            public int? TedarikciVade { get; set; }
            [DisplayName("Miktar")]
            [Editable(false)]
            public decimal TedarikciMiktar { get; set; }
            [DisplayName("Birim 1")]
            [Editable(false)]
            public string Birim1 { get; set; }
            [DisplayName("Depo No")]
            [Editable(false)]
            public int DepoNo { get; set; }
            [DisplayName("Depo Adı")]
            [Editable(false)]
            public string DepoAdi { get; set; }
            [DisplayName("FOB/Alış Fiyatı")]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N4")]
            public decimal TedarikciBirimFiyat { get; set; }
            [DisplayName("Alış Döviz Cinsi")]
            [Editable(false)]
            public string TedarikciDoviz { get; set; }
            [DisplayName("Alış Kur Bilgisi")]
            [Editable(false)]
            public decimal? AlisKurBilgisi { get; set; }
            [DisplayName("TL Alış Fiyatı")]
            [Editable(false)]
            public decimal? TedarikciBirimFiyatTL { get; set; }
            /// <summary>
            /// The product of two non-nullable decimals, so it is never null despite its nullable
            /// type. 1,000 at 0.75 gives 750.
            /// </summary>
            [DisplayName("Tutar")]
            [Editable(false)]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N2")]
            public decimal? TedarikciToplamTutar => TedarikciMiktar * TedarikciBirimFiyat;
            [DisplayName("Yükleme Sayısı")]
            [Editable(false)]
            public int YuklemeSayisi { get; set; }
            [DisplayName("Yükleme Miktarı")]
            [Editable(false)]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N0")]
            public decimal YuklemeMiktari { get; set; }
            /// <summary>
            /// 1,000 ordered minus 400 loaded leaves 600. Nothing clamps the result, so it turns
            /// negative if more was loaded than ordered.
            /// </summary>
            [DisplayName("Kalan Yükleme Miktarı")]
            [Editable(false)]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N0")]
            public decimal KalanYuklemeMiktari => TedarikciMiktar - YuklemeMiktari;

            [DisplayName("Mal Kabul Sayısı")]
            [Editable(false)]
            public int MalKabulSayisi { get; set; }
            [DisplayName("Mal Kabul Miktarı")]
            [Editable(false)]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N0")]
            public decimal MalKabulMiktari { get; set; }
            /// <summary>
            /// Same subtraction against MalKabulMiktari: 1,000 minus 250 received gives 750.
            /// </summary>
            [DisplayName("Kalan Mal Kabul Miktarı")]
            [Editable(false)]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N0")]
            public decimal KalanMalKabulMiktari => TedarikciMiktar - MalKabulMiktari;

            [DisplayName("Ödeme Sayısı")]
            [Editable(false)]
            public int OdemeSayisi { get; set; }
            [DisplayName("Toplam Ön Ödeme")]
            [Editable(false)]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N2")]
            public decimal ToplamOnOdeme { get; set; }
            [DisplayName("Toplam Ara Ödeme")]
            [Editable(false)]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N2")]
            public decimal ToplamAraOdeme { get; set; }
            [DisplayName("Toplam Son Ödeme")]
            [Editable(false)]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N2")]
            public decimal ToplamSonOdeme { get; set; }
            /// <summary>
            /// Sum of the three payment totals: 100 + 50 + 0 = 150.
            /// </summary>
            [DisplayName("Toplam Ödeme")]
            [Editable(false)]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N2")]
            public decimal ToplamOdeme => ToplamOnOdeme + ToplamAraOdeme + ToplamSonOdeme;
            [DisplayName("Müşteri Cari Kod")]
            [Editable(false)]
            public string MusteriCariKod { get; set; }
            [DisplayName("Müşteri Cari Unvan")]
            [Editable(false)]
            public string MusteriCariUnvan { get; set; }
            [DisplayName("Müşteri Afiş Tarihi")]
            [Editable(true)]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime? MusteriAfisTarihi { get; set; }
            [DisplayName("Müşteri Teslim Tarihi")]
            [Editable(true)]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime? MusteriTeslimTarihi { get; set; }
            [DisplayName("Müşteri Vade Gün")]
            [Editable(false)]
            public int? MusteriVadeGun { get; set; }
            [DisplayName("SatınAlma Temsilcisi Kişi Bilgisi")]
            [Editable(false)]
            public string MusteriTemsilciKisi { get; set; }
            [DisplayName("SatınAlma Temsilcisi Mail Adresi")]
            [Editable(false)]
            public string MusteriTemsilciMail { get; set; }
            [DisplayName("Depolama Başlangıç Tarihi")]
            [Editable(true)]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime? DepolamaBaslangicTarihi { get; set; }
            [DisplayName("Depolama Bitiş Tarihi")]
            [Editable(true)]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime? DepolamaBitisTarihi { get; set; }
            [DisplayName("Not")]
            public string Aciklama1 { get; set; }
            [DisplayName("Satış Birim Fiyat")]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N4")]
            public decimal? MusteriBirimFiyat { get; set; }
            [DisplayName("Satış Döviz Cinsi")]
            [Editable(false)]
            public string MusteriDoviz { get; set; }
            [DisplayName("Satış Kur Bilgisi")]
            [Editable(false)]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N4")]
            public decimal? SatisKurBilgisi { get; set; }
            [DisplayName("TL Satış Birim Fiyat")]
            [Editable(false)]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N4")]
            public decimal? MusteriBirimFiyatTL { get; set; }
            /// <summary>
            /// Null whenever MusteriBirimFiyat is null, because lifted decimal multiplication
            /// propagates null.
            /// </summary>
            [DisplayName("KDV Hariç Satış Tutarı")]
            [Editable(false)]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N2")]
            public decimal? MusteriKdvHaricSatisTutar => MusteriBirimFiyat * TedarikciMiktar;
            [DisplayName("KDV Oranı")]
            [Editable(false)]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N0")]
            public decimal KdvOrani { get; set; }
            /// <summary>
            /// KdvOrani is a percent here, unlike VergiOrani on the line classes. Price 10,
            /// quantity 5 and KdvOrani 20 give 50 * 1.2 = 60. The result is null when the price is
            /// null.
            /// </summary>
            [DisplayName("KDV Dahil Satış Tutarı")]
            [Editable(false)]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N2")]
            public decimal? MusteriKdvDahilSatisTutar => MusteriBirimFiyat * TedarikciMiktar * (1 + KdvOrani / 100);
            [DisplayName("Ürün Barkodu")]
            [Editable(false)]
            public string UrunBarkodu { get; set; }
            [DisplayName("Koli Barkodu")]
            [Editable(false)]
            public string KoliBarkodu { get; set; }
            [DisplayName("Karton Barkodu")]
            [Editable(false)]
            public string KartonBarkodu { get; set; }
            [DisplayName("Departman Kodu")]
            [Editable(false)]
            [System.ComponentModel.DataAnnotations.Display(Order = -1)]
            public string DepartmentCode { get; set; }
            [DisplayName("KaliteKontrolStatu")]
            [Editable(false)]
            [System.ComponentModel.DataAnnotations.Display(Order = -1)]
            public int KaliteKontrolStatu { get; set; }
            [DisplayName("Çatı Kodu")]
            [Editable(false)]
            public string PaketKodu { get; set; }
            [DisplayName("Çatı İsmi")]
            [Editable(false)]
            public string PaketAdi { get; set; }
            [DisplayName("Çatı Artikel Kodu")]
            [Editable(false)]
            public string PaketAciklama { get; set; }
            [DisplayName("Çatı Koli Barkodu")]
            [Editable(false)]
            public string PaketKoliBarkodu { get; set; }
            [DisplayName("Çatı Karton Barkodu")]
            [Editable(false)]
            public string PaketKartonBarkodu { get; set; }
            [DisplayName("Alış Fiyat Id")]
            [Editable(false)]
            [System.ComponentModel.DataAnnotations.Display(Order = -1)]
            public int AlisFiyatId { get; set; }
            [DisplayName("Satış Fiyat Id")]
            [Editable(false)]
            [System.ComponentModel.DataAnnotations.Display(Order = -1)]
            public int SatisFiyatId { get; set; }
            [DisplayName("Proje Id")]
            [Editable(false)]
            [System.ComponentModel.DataAnnotations.Display(Order = -1)]
            public int ProjectId { get; set; }

            /// <summary>
            /// Filled only on the representative row of a Set group, and null on all other rows.
            /// </summary>
            [DisplayName("Set Detay")]
            [Editable(false)]
            public List<OSRSiparisSetDetayViewModel> ProjeDetaylari { get; set; }
        }
        /// <summary>
        /// One row of a Set group. GetAll copies these members one by one from each
        /// OSRSiparisListView row of that group.
        /// </summary>
        public class OSRSiparisSetDetayViewModel
        {
            [DisplayName("Seç")]
            public bool IsSelected { get; set; }
            [DisplayName("OSRGuid")]
            [System.ComponentModel.DataAnnotations.Display(Order = -1)]
            [Editable(false)]
            public Guid OSRGuid { get; set; }
            [DisplayName("OSRDetayGuid")]
            [System.ComponentModel.DataAnnotations.Display(Order = -1)]
            [Editable(false)]
            public Guid OSRDetayGuid { get; set; }
            [DisplayName("OSRMusteriDetayGuid")]
            [System.ComponentModel.DataAnnotations.Display(Order = -1)]
            [Editable(false)]
            public Guid OSRMusteriDetayGuid { get; set; }
            [DisplayName("Oluşturulma Zamanı")]
            [Editable(false)]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
            public DateTime CreatedDate { get; set; }
            [DisplayName("Sipariş Tipi")]
            [Editable(false)]
            public OSRSiparisTipi OSRSiparisTipi { get; set; }
            [DisplayName("Statü")]
            public int Statu { get; set; }
            [DisplayName("Sorumluluk Merkezi")]
            [Editable(false)]
            public string SorumlulukMerkezi { get; set; }
            [DisplayName("Ana Kategori")]
            [Editable(false)]
            public string MainParentCategoryName { get; set; }
            [DisplayName("Alt Kategori")]
            [Editable(false)]
            public string ParentCategoryName { get; set; }
            [DisplayName("En Alt Kategori")]
            [Editable(false)]
            public string CategoryName { get; set; }
            [DisplayName("Marka İsmi")]
            [Editable(false)]
            public string StockBrandName { get; set; }
            [DisplayName("Model İsmi")]
            [Editable(false)]
            public string StockModelName { get; set; }
            [DisplayName("Mikro Stok Kodu")]
            [Editable(false)]
            public string ErpStockId { get; set; }
            [DisplayName("Ürün Kimlik Türü")]
            [Editable(false)]
            public string KimlikTuru { get; set; }
            [DisplayName("StockId")]
            [Editable(false)]
            [System.ComponentModel.DataAnnotations.Display(Order = -1)]
            public int StockId { get; set; }
            [DisplayName("Ürün Kimlik Kodu")]
            public string StockCode { get; set; }
            [DisplayName("Ürün İsmi")]
            [Editable(false)]
            public string StockName { get; set; }
            [DisplayName("Proje Tipi")]
            [Editable(false)]
            public string ProjeTipi { get; set; }
            [DisplayName("Mikro Proje Kodu")]
            [Editable(false)]
            public string ErpProjectId { get; set; }
            [DisplayName("Proje Kodu")]
            public string ProjectCode { get; set; }
            [DisplayName("Proje İsmi")]
            [Editable(false)]
            public string ProjectName { get; set; }
            [DisplayName("Etiket")]
            [Editable(false)]
            public string ProjectTagName { get; set; }
            [DisplayName("Materyal Bilgisi")]
            [Editable(false)]
            public string MaterialInfo { get; set; }
            [DisplayName("Tedarikçi Ürün İsmi")]
            [Editable(false)]
            public string SupplierStockName { get; set; }
            [DisplayName("Tedarikçi Model No")]
            [Editable(false)]
            public string SupplierModelNo { get; set; }
        }
        /// <summary>
        /// Row of reelsp_449_GetAll. The four Birim cost members carry no Editable(false), and
        /// MaliyetInsert writes them back as one REEL_OSR_DETAY_MALIYET row per OSRDetayGuid.
        /// </summary>
        public class CRDE
        {
            [DisplayName("Seç")]
            public bool IsSelect { get; set; }
            [DisplayName("OSRGuid")]
            [System.ComponentModel.DataAnnotations.Display(Order = -1)]
            [Editable(false)]
            public Guid OSRGuid { get; set; }
            [DisplayName("OSRDetayGuid")]
            [System.ComponentModel.DataAnnotations.Display(Order = -1)]
            [Editable(false)]
            public Guid OSRDetayGuid { get; set; }
            [DisplayName("Sipariş Tipi")]
            [System.ComponentModel.DataAnnotations.Display(Order = -1)]
            [Editable(false)]
            public OSRSiparisTipi OSRSiparisTipi { get; set; }
            [DisplayName("Oluşturulma Zamanı")]
            [Editable(false)]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
            public DateTime CreatedDate { get; set; }
            [DisplayName("Statü")]
            [Editable(false)]
            public OSRStatu Statu { get; set; }
            [DisplayName("Sorumluluk Merkezi")]
            [Editable(false)]
            public string SorumlulukMerkezi { get; set; }
            [DisplayName("Grup Kodu")]
            [Editable(false)]
            public string DepartmentCode { get; set; }
            [DisplayName("Müdür İsmi")]
            [Editable(false)]
            public string MudurIsmi { get; set; }
            [DisplayName("Ana Kategori")]
            [Editable(false)]
            public string MainParentCategoryName { get; set; }
            [DisplayName("Alt Kategori")]
            [Editable(false)]
            public string ParentCategoryName { get; set; }
            [DisplayName("En Alt Kategori")]
            [Editable(false)]
            public string CategoryName { get; set; }
            [DisplayName("Marka İsmi")]
            [Editable(false)]
            public string StockBrandName { get; set; }
            [DisplayName("Model İsmi")]
            [Editable(false)]
            public string StockModelName { get; set; }
            [DisplayName("Mikro Stok Kodu")]
            [Editable(false)]
            public string ErpStockId { get; set; }
            [DisplayName("Ürün Kimlik Kodu")]
            public string StockCode { get; set; }
            [DisplayName("Ürün İsmi")]
            [Editable(false)]
            public string StockName { get; set; }
            [DisplayName("Mikro Proje Kodu")]
            [Editable(false)]
            public string ErpProjectId { get; set; }
            [DisplayName("Proje Kodu")]
            [Editable(false)]
            public string ProjectCode { get; set; }
            [DisplayName("Proje İsmi")]
            [Editable(false)]
            public string ProjectName { get; set; }
            [DisplayName("Müşteri Teslim Tarihi")]
            [Editable(false)]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime? MusteriTeslimTarihi { get; set; }
            /// <summary>
            /// Month name from the tr-TR culture, so a March date reads "Mart". Returns an empty
            /// string when there is no date. A new CultureInfo is built on every read.
            /// </summary>
            [DisplayName("Müşteri Teslim Ay")]
            [Editable(false)]
            public string MusteriTeslimAy
            {
                get
                {
                    if (!MusteriTeslimTarihi.HasValue)
                        return string.Empty;

                    return MusteriTeslimTarihi.Value.ToString("MMMM", new CultureInfo("tr-TR"));
                }
            }
            [DisplayName("Tedarikçi Cari Unvan")]
            [Editable(false)]
            public string TedarikciCariUnvan { get; set; }
            [DisplayName("Müşteri Cari Unvan")]
            [Editable(false)]
            public string MusteriCariUnvan { get; set; }
            [DisplayName("Açıklama")]
            [Editable(false)]
            public string Aciklama { get; set; }
            [DisplayName("Miktar")]
            [Editable(false)]
            public decimal TedarikciMiktar { get; set; }
            [DisplayName("Birim 1")]
            [Editable(false)]
            public string Birim1 { get; set; }
            [DisplayName("FOB/Alış Fiyatı")]
            [Editable(false)]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N4")]
            public decimal TedarikciBirimFiyat { get; set; }
            [DisplayName("Alış Döviz No")]
            [Editable(false)]
            [System.ComponentModel.DataAnnotations.Display(Order = -1)]
            public int TedarikciDovizNo { get; set; }
            [DisplayName("Alış Döviz Cinsi")]
            [Editable(false)]
            public string TedarikciDoviz { get; set; }
            [DisplayName("Birim Navlun")]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N4")]
            public decimal? BirimNavlun { get; set; }
            [DisplayName("Birim Finans")]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N4")]
            public decimal? BirimFinans { get; set; }
            [DisplayName("Birim İç Nakliye ve Depolama")]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N4")]
            public decimal? BirimNakliyeDepolama { get; set; }
            [DisplayName("Birim Maliyet")]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N4")]
            public decimal? BirimMaliyet { get; set; }
            [DisplayName("Satış Birim Fiyat")]
            [Editable(false)]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N4")]
            public decimal? MusteriBirimFiyat { get; set; }
            [DisplayName("Satış Döviz No")]
            [Editable(false)]
            [System.ComponentModel.DataAnnotations.Display(Order = -1)]
            public int MusteriDovizNo { get; set; }
            [DisplayName("Satış Döviz Cinsi")]
            [Editable(false)]
            public string MusteriDoviz { get; set; }
            /// <summary>
            /// Never null, because TedarikciMiktar and TedarikciBirimFiyat are both non-nullable.
            /// </summary>
            [DisplayName("Toplam FOB Tutar")]
            [Editable(false)]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N2")]
            public decimal? TedarikciToplamTutar => TedarikciMiktar * TedarikciBirimFiyat;
            /// <summary>
            /// Currency price times quantity: 10 * 5 = 50, or null when MusteriBirimFiyat is null.
            /// </summary>
            [DisplayName("KDV Hariç Satış Tutarı")]
            [Editable(false)]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N2")]
            public decimal? MusteriKdvHaricSatisTutar => MusteriBirimFiyat * TedarikciMiktar;
            [DisplayName("Kur")]
            [Editable(false)]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N4")]
            public decimal? SatisKurBilgisi { get; set; }
            [DisplayName("TL Satış Birim Fiyat")]
            [Editable(false)]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N4")]
            public decimal? MusteriBirimFiyatTL { get; set; }
            [DisplayName("KDV Oranı")]
            [Editable(false)]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N0")]
            public decimal KdvOrani { get; set; }
            /// <summary>
            /// Null when MusteriBirimFiyatTL is null. 20.5 TL at quantity 100 gives 2,050.
            /// </summary>
            [DisplayName("KDV Hariç TL Satış Toplam Tutar")]
            [Editable(false)]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N2")]
            public decimal? MusteriTLKdvHaricSatisTutar => MusteriBirimFiyatTL * TedarikciMiktar;
            /// <summary>
            /// Uses the currency price, not the TL price, with KdvOrani as a percent: 10 * 5 * (1 +
            /// 18 / 100) = 59.
            /// </summary>
            [DisplayName("KDV Dahil Satış Tutarı")]
            [Editable(false)]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N2")]
            public decimal? MusteriKdvDahilSatisTutar => MusteriBirimFiyat * TedarikciMiktar * (1 + KdvOrani / 100);
        }
        /// <summary>
        /// Row of reelsp_450_GetAll. Every member is read-only, and the totals below are recomputed
        /// from them on each read.
        /// </summary>
        public class ZENTARA
        {
            [DisplayName("OSRGuid")]
            [System.ComponentModel.DataAnnotations.Display(Order = -1)]
            [Editable(false)]
            public Guid OSRGuid { get; set; }
            [DisplayName("OSRDetayGuid")]
            [System.ComponentModel.DataAnnotations.Display(Order = -1)]
            [Editable(false)]
            public Guid OSRDetayGuid { get; set; }
            [DisplayName("OsrDetayMaliyetId")]
            [System.ComponentModel.DataAnnotations.Display(Order = -1)]
            [Editable(false)]
            public int OsrDetayMaliyetId { get; set; }
            [DisplayName("Sipariş Tipi")]
            [System.ComponentModel.DataAnnotations.Display(Order = -1)]
            [Editable(false)]
            public OSRSiparisTipi OSRSiparisTipi { get; set; }
            [DisplayName("Oluşturulma Zamanı")]
            [Editable(false)]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
            public DateTime CreatedDate { get; set; }
            [DisplayName("Statü")]
            [Editable(false)]
            public OSRStatu Statu { get; set; }
            [DisplayName("Sorumluluk Merkezi")]
            [Editable(false)]
            public string SorumlulukMerkezi { get; set; }
            [DisplayName("Grup Kodu")]
            [Editable(false)]
            public string DepartmentCode { get; set; }
            [DisplayName("Müdür İsmi")]
            [Editable(false)]
            public string MudurIsmi { get; set; }
            [DisplayName("Ana Kategori")]
            [Editable(false)]
            public string MainParentCategoryName { get; set; }
            [DisplayName("Alt Kategori")]
            [Editable(false)]
            public string ParentCategoryName { get; set; }
            [DisplayName("En Alt Kategori")]
            [Editable(false)]
            public string CategoryName { get; set; }
            [DisplayName("Marka İsmi")]
            [Editable(false)]
            public string StockBrandName { get; set; }
            [DisplayName("Model İsmi")]
            [Editable(false)]
            public string StockModelName { get; set; }
            [DisplayName("Mikro Stok Kodu")]
            [Editable(false)]
            public string ErpStockId { get; set; }
            [DisplayName("Ürün Kimlik Kodu")]
            [Editable(false)]
            public string StockCode { get; set; }
            [DisplayName("Ürün İsmi")]
            [Editable(false)]
            public string StockName { get; set; }
            [DisplayName("Mikro Proje Kodu")]
            [Editable(false)]
            public string ErpProjectId { get; set; }
            [DisplayName("Proje Kodu")]
            [Editable(false)]
            public string ProjectCode { get; set; }
            [DisplayName("Proje İsmi")]
            [Editable(false)]
            public string ProjectName { get; set; }
            [DisplayName("Materyal Bilgisi")]
            [Editable(false)]
            public string MaterialInfo { get; set; }
            [DisplayName("Müşteri Teslim Tarihi")]
            [Editable(false)]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime? MusteriTeslimTarihi { get; set; }
            /// <summary>
            /// Same as CRDE.MusteriTeslimAy: a tr-TR month name, or empty when the date is missing.
            /// </summary>
            [DisplayName("Müşteri Teslim Ay")]
            [Editable(false)]
            public string MusteriTeslimAy
            {
                get
                {
                    if (!MusteriTeslimTarihi.HasValue)
                        return string.Empty;

                    return MusteriTeslimTarihi.Value.ToString("MMMM", new CultureInfo("tr-TR"));
                }
            }
            [DisplayName("Tedarikçi Cari Unvan")]
            [Editable(false)]
            public string TedarikciCariUnvan { get; set; }
            [DisplayName("Müşteri Cari Unvan")]
            [Editable(false)]
            public string MusteriCariUnvan { get; set; }
            [DisplayName("Açıklama")]
            [Editable(false)]
            public string Aciklama { get; set; }
            [DisplayName("Miktar")]
            [Editable(false)]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N0")]
            public decimal TedarikciMiktar { get; set; }
            [DisplayName("Birim 1")]
            [Editable(false)]
            public string Birim1 { get; set; }
            [DisplayName("FOB/Alış Fiyatı")]
            [Editable(false)]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N4")]
            public decimal TedarikciBirimFiyat { get; set; }
            [DisplayName("Alış Döviz No")]
            [Editable(false)]
            [System.ComponentModel.DataAnnotations.Display(Order = -1)]
            public int TedarikciDovizNo { get; set; }
            [DisplayName("Alış Döviz Cinsi")]
            [Editable(false)]
            public string TedarikciDoviz { get; set; }
            [DisplayName("Birim Navlun")]
            [Editable(false)]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N4")]
            public decimal BirimNavlun { get; set; }
            [DisplayName("Birim Finans")]
            [Editable(false)]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N4")]
            public decimal BirimFinans { get; set; }
            [DisplayName("Birim İç Nakliye ve Depolama")]
            [Editable(false)]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N4")]
            public decimal BirimNakliyeDepolama { get; set; }
            [DisplayName("Birim Maliyet")]
            [Editable(false)]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N4")]
            public decimal BirimMaliyet { get; set; }
            [DisplayName("Satış Birim Fiyat")]
            [Editable(false)]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N4")]
            public decimal MusteriBirimFiyat { get; set; }
            [DisplayName("Satış Döviz No")]
            [Editable(false)]
            [System.ComponentModel.DataAnnotations.Display(Order = -1)]
            public int MusteriDovizNo { get; set; }
            [DisplayName("Satış Döviz Cinsi")]
            [Editable(false)]
            public string MusteriDoviz { get; set; }
            /// <summary>
            /// Markup over unit cost as a fraction. Sale price 12 over cost 10 gives 12 / 10 - 1 =
            /// 0.2, which the P2 format shows as about 20.00 %.
            /// </summary>
            [DisplayName("Kar Oranı")]
            [Editable(false)]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "P2")]
            public decimal KarOrani => MusteriBirimFiyat / BirimMaliyet - 1;
            [DisplayName("Toplam FOB Tutar")]
            [Editable(false)]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N2")]
            public decimal? TedarikciToplamTutar => TedarikciMiktar * TedarikciBirimFiyat;
            /// <summary>
            /// Each Toplam member multiplies TedarikciMiktar by the matching unit cost. 500 units
            /// at Navlun 0.3 give 150. They are non-null because both operands are non-nullable.
            /// </summary>
            [DisplayName("Toplam Navlun")]
            [Editable(false)]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N2")]
            public decimal? ToplamNavlun => TedarikciMiktar * BirimNavlun;
            [DisplayName("Toplam Finans")]
            [Editable(false)]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N2")]
            public decimal? ToplamFinans => TedarikciMiktar * BirimFinans;
            [DisplayName("Toplam İç Nakliye ve Depolama")]
            [Editable(false)]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N2")]
            public decimal? ToplamNakliyeDepolama => TedarikciMiktar * BirimNakliyeDepolama;
            [DisplayName("Toplam Maliyet")]
            [Editable(false)]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N2")]
            public decimal? ToplamMaliyet => TedarikciMiktar * BirimMaliyet;
            [DisplayName("KDV Hariç Satış Tutarı")]
            [Editable(false)]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N2")]
            public decimal? MusteriKdvHaricSatisTutar => MusteriBirimFiyat * TedarikciMiktar;
            [DisplayName("Kur")]
            [Editable(false)]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N4")]
            public decimal? SatisKurBilgisi { get; set; }
            [DisplayName("TL Satış Birim Fiyat")]
            [Editable(false)]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N4")]
            public decimal? MusteriBirimFiyatTL { get; set; }
            [DisplayName("KDV Oranı")]
            [Editable(false)]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N0")]
            public decimal KdvOrani { get; set; }
            [DisplayName("KDV Hariç TL Satış Toplam Tutar")]
            [Editable(false)]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N2")]
            public decimal? MusteriTLKdvHaricSatisTutar => MusteriBirimFiyatTL * TedarikciMiktar;
            /// <summary>
            /// 12 * 100 * (1 + 20 / 100) = 1,440, with KdvOrani as a percent.
            /// </summary>
            [DisplayName("KDV Dahil Satış Tutarı")]
            [Editable(false)]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N2")]
            public decimal? MusteriKdvDahilSatisTutar => MusteriBirimFiyat * TedarikciMiktar * (1 + KdvOrani / 100);
            [DisplayName("Toplam Ön Ödeme")]
            [Editable(false)]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N2")]
            public decimal? ToplamOnOdeme { get; set; }
            [DisplayName("Toplam Ara Ödeme")]
            [Editable(false)]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N2")]
            public decimal? ToplamAraOdeme { get; set; }
        }
        /// <summary>
        /// Pairs a department code with a Mudur value. GetAllDepartmentInfos builds the only list
        /// of these in this class.
        /// </summary>
        public class DepartmentInfo
        {
            public string DepartmentCode { get; set; }
            public string Mudur { get; set; }
        }
        /// <summary>
        /// Filled column by column in GetAllDokumanlar. DosyaTipi comes from the DisplayName
        /// column.
        /// </summary>
        public class DokumanView
        {
            [DisplayName("Id")]
            [System.ComponentModel.DataAnnotations.Display(Order = -1)]
            [Editable(false)]
            public int Id { get; set; }
            [DisplayName("Dosya Tipi")]
            [Editable(false)]
            public string DosyaTipi { get; set; }
            [DisplayName("Dosya Adı")]
            [Editable(false)]
            public string DosyaAdi { get; set; }
            [DisplayName("HttpPath")]
            [Editable(false)]
            [System.ComponentModel.DataAnnotations.Display(Order = -1)]
            public string HttpPath { get; set; }
        }
        /// <summary>
        /// Only YURTICI (0) turns on OTV and KDV in SatinAlmaSatir. An int from the database that
        /// matches neither member still casts without error and behaves like YURTDISI there.
        /// </summary>
        public enum OSRSiparisTipi
        {
            [Description("Yurtiçi")]
            YURTICI = 0,
            [Description("Yurtdışı")]
            YURTDISI = 1
        }
        /// <summary>
        /// Numbered from 1, so default(ShippingMarkTypes), which is 0, matches no member.
        /// </summary>
        public enum ShippingMarkTypes
        {
            [Description("Koli")]
            KOLI = 1,
            [Description("Karton")]
            KARTON = 2
        }
        #endregion

        /// <summary>
        /// Runs reelsp_GetAllMikroOdemePlanlari for the session user and menuNo. Results are bound
        /// to MikroOdemePlani by column name through a JSON round trip.
        /// </summary>
        public IDataResult<List<MikroOdemePlani>> GetAllMikroOdemePlanlari(int menuNo)
        {
            try
            {
                using (SqlConnection con = new SqlConnection(this.o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    // Switches the open connection to the session's ERP database. Every table,
                    // function and procedure name that follows is resolved there.
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    // 0 means no time limit in SqlClient, so a slow procedure blocks the caller
                    // until it finishes.
                    cmd.CommandTimeout = 0;
                    // Parameters are passed by position in the exec text, so their order must
                    // match the procedure's parameter list.
                    cmd.CommandText = @"exec reelsp_GetAllMikroOdemePlanlari @UserId, @MenuNo";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@UserId", o.session.userid);
                    cmd.Parameters.AddWithValue("@MenuNo", menuNo);
                    SqlDataAdapter reader = new SqlDataAdapter(cmd);
                    DataTable list = new DataTable();
                    reader.Fill(list);

                    // Converts the DataTable to JSON with TeldaRia.Tools.tojson so Newtonsoft can
                    // bind columns to properties by name. Columns with no matching property are
                    // ignored.
                    List<MikroOdemePlani> modelList = Newtonsoft.Json.JsonConvert.DeserializeObject<List<MikroOdemePlani>>(TeldaRia.Tools.tojson(list));
                    return new SuccessDataResult<List<MikroOdemePlani>>(modelList);
                }
            }
            catch (Exception ex)
            {
                // Any exception, including a failed Open, becomes an error result carrying the
                // full exception text instead of propagating.
                return new ErrorDataResult<List<MikroOdemePlani>>(ex.ToString());
            }
        }
        /// <summary>
        /// Builds order-entry lines for a single project. Each procedure row yields one
        /// SatinAlmaSatir and one SatisSatir, both in StockCode order. A second query on the same
        /// connection then fills the project header.
        /// </summary>
        public IDataResult<GetProjectInfoViewModel> GetTekProjectInfo(int projectId)
        {
            try
            {
                using (SqlConnection con = new SqlConnection(this.o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = @"exec reelsp_446_GetTekProjectInfo @ProjectId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ProjectId", projectId);
                    SqlDataAdapter reader = new SqlDataAdapter(cmd);
                    DataTable list = new DataTable();
                    reader.Fill(list);

                    List<GetProjectInfoListViewModel> getProjectInfoList = Newtonsoft.Json.JsonConvert.DeserializeObject<List<GetProjectInfoListViewModel>>(TeldaRia.Tools.tojson(list));
                    List<SatinAlmaSatir> satinAlmaSatirs = new List<SatinAlmaSatir>();
                    List<SatisSatir> satisSatirs = new List<SatisSatir>();

                    // Sorting by StockCode keeps both lists aligned. Three stock rows yield three
                    // lines in each list, with the same stock at the same position.
                    foreach (GetProjectInfoListViewModel item in getProjectInfoList.OrderBy(x => x.StockCode))
                    {
                        //SatirAlmaLines
                        SatinAlmaSatir satinAlma = new SatinAlmaSatir();
                        satinAlma.StockId = item.StockId;
                        satinAlma.StockCode = item.StockCode;
                        satinAlma.StockName = item.StockName;
                        satinAlma.Birim1 = item.Birim1;
                        satinAlma.Birim2 = item.Birim2;
                        satinAlma.Birim3 = item.Birim3;
                        satinAlma.Birim5 = item.Birim5;
                        // AlisBirimFiyat is nullable; getdeci converts it for the non-nullable
                        // BirimFiyat.
                        satinAlma.BirimFiyat = TeldaRia.Tools.getdeci(item.AlisBirimFiyat);
                        satinAlma.DovizNo = TeldaRia.Tools.Tamsayi(item.AlisDovizNo);
                        satinAlma.Doviz = item.AlisDoviz;
                        satinAlma.ErpStockId = item.ErpStockId;
                        satinAlma.VergiYuzde = item.VergiYuzde;
                        satinAlma.VergiPointer = item.VergiPointer;
                        satinAlma.VergiOrani = item.VergiOrani;
                        satinAlma.OTVOran = item.OTVOran;
                        satinAlma.AlisFiyatId = item.AlisFiyatId;
                        // Single projects always get coefficient 1, whatever the procedure
                        // returned.
                        satinAlma.SetKatsayi = 1;
                        satinAlmaSatirs.Add(satinAlma);

                        SatisSatir satis = new SatisSatir();
                        satis.StockId = item.StockId;
                        satis.StockCode = item.StockCode;
                        satis.StockName = item.StockName;
                        satis.Birim1 = item.Birim1;
                        satis.Birim2 = item.Birim2;
                        satis.Birim3 = item.Birim3;
                        satis.Birim5 = item.Birim5;
                        // Both sales prices come from the same row. SatisBirimFiyat goes to
                        // BirimFiyat. SatisAlternatifBirimFiyat and its currency go to the
                        // Alternatif members that drive AlternatifTutar.
                        satis.BirimFiyat = TeldaRia.Tools.getdeci(item.SatisBirimFiyat);
                        satis.AlternatifBirimFiyat = TeldaRia.Tools.getdeci(item.SatisAlternatifBirimFiyat);
                        satis.AlternatifDoviz = TeldaRia.Tools.getstring(item.SatisAlternatifDoviz);
                        satis.AlternatifDovizNo = TeldaRia.Tools.Tamsayi(item.SatisAlternatifDovizNo);
                        satis.ErpStockId = item.ErpStockId;
                        satis.VergiYuzde = item.VergiYuzde;
                        satis.VergiPointer = item.VergiPointer;
                        satis.VergiOrani = item.VergiOrani;
                        satis.OTVOran = item.OTVOran;
                        satis.SatisFiyatId = item.SatisFiyatId;
                        satisSatirs.Add(satis);

                    }

                    // Header query. It joins Projects to PROJELER on pro_kodu = ErpProjectId. It
                    // reads the Tedarikci code from pro_musterikodu and the Musteri code from
                    // pro_bitis_gecikmesebep, and resolves both names with fn_CarininIsminiBul.
                    cmd.CommandText = @"SELECT 
Project.Id as ProjectId
,Project.ErpProjectId as ErpProjectId
,Project.Description as ProjectTagName
,PROJE.pro_musterikodu as TedarikciKodu
,dbo.fn_CarininIsminiBul(0, PROJE.pro_musterikodu) as TedarikciUnvan
,pro_teminat_doviz_cinsi as TedarikciDovizNo
,pro_bitis_gecikmesebep AS MusteriKodu
,dbo.fn_CarininIsminiBul(0, PROJE.pro_bitis_gecikmesebep) as MusteriUnvan
FROM Projects as Project
INNER JOIN PROJELER as PROJE with(NOLOCK) on PROJE.pro_kodu = Project.ErpProjectId
WHERE Project.Id=@ProjectId";
                    // The command object is reused, so the parameters left from the procedure call
                    // must be cleared before @ProjectId is added again.
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ProjectId", projectId);

                    reader = new SqlDataAdapter(cmd);
                    DataTable projectHeaderInfoTable = new DataTable();
                    reader.Fill(projectHeaderInfoTable);

                    var model = new GetProjectInfoViewModel();
                    // The order type comes from the first procedure row only. With no rows,
                    // FirstOrDefault yields 0, which casts to YURTICI.
                    model.SiparisTipi = getProjectInfoList.Select(x => x.SiparisTipi).FirstOrDefault();
                    // Stamped onto every purchase line so that its OTVTutari and Vergi getters
                    // know whether taxes apply.
                    satinAlmaSatirs.ForEach(x => x.SiparisTipi = (OSRSiparisTipi)model.SiparisTipi);
                    model.SatinAlmaSatirlari = satinAlmaSatirs;
                    model.SatisSatirlari = satisSatirs;

                    // The header is filled only when exactly one project matches. With zero or
                    // several matches, the header stays at its defaults (0 and null), but the
                    // lines are still returned as a success.
                    if (projectHeaderInfoTable.Rows.Count == 1)
                    {
                        model.ProjectId = TeldaRia.Tools.Tamsayi(projectHeaderInfoTable.Rows[0]["ProjectId"]);
                        model.ErpProjectId = TeldaRia.Tools.getstring(projectHeaderInfoTable.Rows[0]["ErpProjectId"]);
                        model.ProjectTagName = TeldaRia.Tools.getstring(projectHeaderInfoTable.Rows[0]["ProjectTagName"]);
                        model.TedarikciKodu = TeldaRia.Tools.getstring(projectHeaderInfoTable.Rows[0]["TedarikciKodu"]);
                        model.TedarikciUnvan = TeldaRia.Tools.getstring(projectHeaderInfoTable.Rows[0]["TedarikciUnvan"]);
                        model.TedarikciDovizNo = TeldaRia.Tools.Tamsayi(projectHeaderInfoTable.Rows[0]["TedarikciDovizNo"]);
                        model.MusteriKodu = TeldaRia.Tools.getstring(projectHeaderInfoTable.Rows[0]["MusteriKodu"]);
                        model.MusteriUnvan = TeldaRia.Tools.getstring(projectHeaderInfoTable.Rows[0]["MusteriUnvan"]);
                    }

                    return new SuccessDataResult<GetProjectInfoViewModel>(model);
                }
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<GetProjectInfoViewModel>(ex.ToString());
            }
        }
        /// <summary>
        /// Same flow as GetTekProjectInfo, but for set projects, where purchase and sales lines
        /// come from different rows. The two lists may therefore differ in length and in stock.
        /// </summary>
        public IDataResult<GetProjectInfoViewModel> GetSetProjectInfo(int projectId)
        {
            try
            {
                using (SqlConnection con = new SqlConnection(this.o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = @"exec reelsp_446_GetSetProjectInfo @ProjectId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ProjectId", projectId);
                    SqlDataAdapter reader = new SqlDataAdapter(cmd);
                    DataTable list = new DataTable();
                    reader.Fill(list);

                    List<GetProjectInfoListViewModel> getProjectInfoList = Newtonsoft.Json.JsonConvert.DeserializeObject<List<GetProjectInfoListViewModel>>(TeldaRia.Tools.tojson(list));
                    List<SatinAlmaSatir> satinAlmaSatirs = new List<SatinAlmaSatir>();
                    List<SatisSatir> satisSatirs = new List<SatisSatir>();

                    // Exact, case-sensitive equality: a row whose StokTipi is "Giris" or null is
                    // placed in neither list.
                    foreach (var item in getProjectInfoList.Where(x => x.StokTipi == "GIRIS").OrderBy(x => x.StockCode))
                    {
                        //SatirAlmaLines
                        SatinAlmaSatir satinAlma = new SatinAlmaSatir();
                        satinAlma.StockId = item.StockId;
                        satinAlma.StockCode = item.StockCode;
                        satinAlma.StockName = item.StockName;
                        satinAlma.Birim1 = item.Birim1;
                        satinAlma.Birim2 = item.Birim2;
                        satinAlma.Birim3 = item.Birim3;
                        satinAlma.Birim5 = item.Birim5;
                        satinAlma.BirimFiyat = TeldaRia.Tools.getdeci(item.AlisBirimFiyat);
                        satinAlma.DovizNo = TeldaRia.Tools.Tamsayi(item.AlisDovizNo);
                        satinAlma.Doviz = item.AlisDoviz;
                        satinAlma.ErpStockId = item.ErpStockId;
                        satinAlma.VergiYuzde = item.VergiYuzde;
                        satinAlma.VergiPointer = item.VergiPointer;
                        satinAlma.VergiOrani = item.VergiOrani;
                        satinAlma.OTVOran = item.OTVOran;
                        satinAlma.AlisFiyatId = item.AlisFiyatId;
                        // Unlike the single-project path, the coefficient is taken from the row.
                        satinAlma.SetKatsayi = item.SetKatsayi;
                        satinAlmaSatirs.Add(satinAlma);
                    }
                    // Sales lines come from CIKIS rows, also ordered by StockCode. SetKatsayi is
                    // not copied because SatisSatir has no such member.
                    foreach (var item in getProjectInfoList.Where(x => x.StokTipi == "CIKIS").OrderBy(x => x.StockCode))
                    {
                        SatisSatir satis = new SatisSatir();
                        satis.StockId = item.StockId;
                        satis.StockCode = item.StockCode;
                        satis.StockName = item.StockName;
                        satis.Birim1 = item.Birim1;
                        satis.Birim2 = item.Birim2;
                        satis.Birim3 = item.Birim3;
                        satis.Birim5 = item.Birim5;
                        satis.BirimFiyat = TeldaRia.Tools.getdeci(item.SatisBirimFiyat);
                        satis.AlternatifBirimFiyat = TeldaRia.Tools.getdeci(item.SatisAlternatifBirimFiyat);
                        satis.AlternatifDoviz = TeldaRia.Tools.getstring(item.SatisAlternatifDoviz);
                        satis.AlternatifDovizNo = TeldaRia.Tools.Tamsayi(item.SatisAlternatifDovizNo);
                        satis.ErpStockId = item.ErpStockId;
                        satis.VergiYuzde = item.VergiYuzde;
                        satis.VergiPointer = item.VergiPointer;
                        satis.VergiOrani = item.VergiOrani;
                        satis.OTVOran = item.OTVOran;
                        satis.SatisFiyatId = item.SatisFiyatId;
                        satisSatirs.Add(satis);
                    }


                    cmd.CommandText = @"SELECT 
Project.Id as ProjectId
,Project.ErpProjectId as ErpProjectId
,Project.Description as ProjectTagName
,PROJE.pro_musterikodu as TedarikciKodu
,dbo.fn_CarininIsminiBul(0, PROJE.pro_musterikodu) as TedarikciUnvan
,pro_teminat_doviz_cinsi as TedarikciDovizNo
,pro_bitis_gecikmesebep AS MusteriKodu
,dbo.fn_CarininIsminiBul(0, PROJE.pro_bitis_gecikmesebep) as MusteriUnvan
FROM Projects as Project
INNER JOIN PROJELER as PROJE with(NOLOCK) on PROJE.pro_kodu = Project.ErpProjectId
WHERE Project.Id=@ProjectId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ProjectId", projectId);

                    reader = new SqlDataAdapter(cmd);
                    DataTable projectHeaderInfoTable = new DataTable();
                    reader.Fill(projectHeaderInfoTable);

                    var model = new GetProjectInfoViewModel();
                    // Taken from the first row in procedure order, whether that row is a GIRIS or
                    // a CIKIS row. Only purchase lines receive it.
                    model.SiparisTipi = getProjectInfoList.Select(x => x.SiparisTipi).FirstOrDefault();
                    satinAlmaSatirs.ForEach(x => x.SiparisTipi = (OSRSiparisTipi)model.SiparisTipi);
                    model.SatinAlmaSatirlari = satinAlmaSatirs;
                    model.SatisSatirlari = satisSatirs;

                    if (projectHeaderInfoTable.Rows.Count == 1)
                    {
                        model.ProjectId = TeldaRia.Tools.Tamsayi(projectHeaderInfoTable.Rows[0]["ProjectId"]);
                        model.ErpProjectId = TeldaRia.Tools.getstring(projectHeaderInfoTable.Rows[0]["ErpProjectId"]);
                        model.ProjectTagName = TeldaRia.Tools.getstring(projectHeaderInfoTable.Rows[0]["ProjectTagName"]);
                        model.TedarikciKodu = TeldaRia.Tools.getstring(projectHeaderInfoTable.Rows[0]["TedarikciKodu"]);
                        model.TedarikciUnvan = TeldaRia.Tools.getstring(projectHeaderInfoTable.Rows[0]["TedarikciUnvan"]);
                        model.TedarikciDovizNo = TeldaRia.Tools.Tamsayi(projectHeaderInfoTable.Rows[0]["TedarikciDovizNo"]);
                        model.MusteriKodu = TeldaRia.Tools.getstring(projectHeaderInfoTable.Rows[0]["MusteriKodu"]);
                        model.MusteriUnvan = TeldaRia.Tools.getstring(projectHeaderInfoTable.Rows[0]["MusteriUnvan"]);
                    }

                    return new SuccessDataResult<GetProjectInfoViewModel>(model);
                }
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<GetProjectInfoViewModel>(ex.ToString());
            }
        }
        /// <summary>
        /// Lists the session user's orders from reelsp_446_GetAll, then collapses set projects so
        /// each set appears as one row holding its members.
        /// </summary>
        public IDataResult<List<OSRSiparisListView>> GetAll()
        {
            try
            {
                using (SqlConnection con = new SqlConnection(this.o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = @"exec reelsp_446_GetAll @UserId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@UserId", o.session.userid);
                    SqlDataAdapter reader = new SqlDataAdapter(cmd);
                    DataTable list = new DataTable();
                    reader.Fill(list);

                    List<OSRSiparisListView> modelList = Newtonsoft.Json.JsonConvert.DeserializeObject<List<OSRSiparisListView>>(TeldaRia.Tools.tojson(list));
                    // Non-Set rows pass through unchanged. A null ProjeTipi also counts as
                    // non-Set, because string.Equals with null returns false.
                    List<OSRSiparisListView> modelListProject = modelList.Where(x => !string.Equals(x.ProjeTipi, "Set", StringComparison.OrdinalIgnoreCase)).ToList();
                    // Set rows are matched ignoring case and grouped by ProjectCode. Three Set
                    // rows sharing code P1 become one entry whose ProjeDetaylari holds three
                    // items, including one built from the representative row itself.
                    List<OSRSiparisListView> modelListProjectSet = modelList.Where(x => string.Equals(x.ProjeTipi, "Set", StringComparison.OrdinalIgnoreCase))
                    .GroupBy(x => x.ProjectCode)
                    .Select(g =>
                    {
                        // The group's first row in procedure order is returned as the
                        // representative, so its own columns stand for the whole set.
                        var item = g.First();
                        item.ProjeDetaylari = g.Select(x => new OSRSiparisSetDetayViewModel
                        {
                            IsSelected = x.IsSelected,
                            OSRGuid = x.OSRGuid,
                            OSRDetayGuid = x.OSRDetayGuid,
                            OSRMusteriDetayGuid = x.OSRMusteriDetayGuid,
                            CreatedDate = x.CreatedDate,
                            OSRSiparisTipi = x.OSRSiparisTipi,
                            Statu = x.Statu,
                            SorumlulukMerkezi = x.SorumlulukMerkezi,
                            MainParentCategoryName = x.MainParentCategoryName,
                            ParentCategoryName = x.ParentCategoryName,
                            CategoryName = x.CategoryName,
                            StockBrandName = x.StockBrandName,
                            StockModelName = x.StockModelName,
                            ErpStockId = x.ErpStockId,
                            KimlikTuru = x.KimlikTuru,
                            StockId = x.StockId,
                            StockCode = x.StockCode,
                            StockName = x.StockName,
                            ProjeTipi = x.ProjeTipi,
                            ErpProjectId = x.ErpProjectId,
                            ProjectCode = x.ProjectCode,
                            ProjectName = x.ProjectName,
                            ProjectTagName = x.ProjectTagName,
                            MaterialInfo = x.MaterialInfo,
                            SupplierStockName = x.SupplierStockName,
                            SupplierModelNo = x.SupplierModelNo
                        }).ToList();
                        return item;
                    })
                    .ToList();
                    // Set groups are appended after all non-Set rows. The procedure's ordering is
                    // therefore kept only within each part.
                    modelListProject.AddRange(modelListProjectSet);
                    return new SuccessDataResult<List<OSRSiparisListView>>(modelListProject);
                }
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<OSRSiparisListView>>(ex.ToString());
            }
        }
        /// <summary>
        /// Saves a new order. It validates codes, uploads attachments and reserves document
        /// numbers. Then, in one transaction, it inserts the header, a sales proforma plus customer
        /// detail row per sales line, a purchase proforma plus detail row per purchase line, the
        /// payment terms and the attachment rows. It queues a mail after Commit.
        /// </summary>
        public IDataResult<int> Add(OrderAddViewModel orderAddViewModel)
        {
            try
            {
                // Both checks run before any lookup, so every saved order has at least one line on
                // each side.
                if (orderAddViewModel.SatinAlmaLines.Count == 0)
                    return new ErrorDataResult<int>("Kayıt Edilecek Veri Bulunamadı!");

                if (orderAddViewModel.SatisLines.Count == 0)
                    return new ErrorDataResult<int>("Kayıt Edilecek Veri Bulunamadı!");

                // Lookup objects used only for the existence checks below. Each ReadData returns a
                // DefaultReturn, and its Basarili decides whether Add continues.
                PROJELER_MDL proje = new PROJELER_MDL();
                SORUMLULUK_MERKEZLERI_MDL sorumlulukmerkezi = new SORUMLULUK_MERKEZLERI_MDL();
                DEPOLAR_MDL depo = new DEPOLAR_MDL();
                CARI_HESAPLAR_MDL cari = new CARI_HESAPLAR_MDL();
                REEL_OSR_MDL mdl = new REEL_OSR_MDL();
                STOKLAR_MDL stok = new STOKLAR_MDL();
                DosyaEkleriDAL dosyaEkleriDAL = new DosyaEkleriDAL(o);

                // Projeyi Kontrolle Et
                DefaultReturn dr = proje.ReadData(this.o, orderAddViewModel.ProjeKodu);
                if (!dr.Basarili)
                    return new ErrorDataResult<int>("Geçersiz Proje!" + Environment.NewLine + "Proje Seçiniz!");

                dr = sorumlulukmerkezi.ReadData(this.o, orderAddViewModel.SrmMerkezi);
                if (!dr.Basarili)
                    return new ErrorDataResult<int>("Geçersiz Sorumluluk Merkezi!" + Environment.NewLine + "Sorumluluk Merkezi Seçiniz!");

                // For the depot, the lookup's own Sonuc message is returned instead of a fixed
                // text.
                dr = depo.ReadData(o, orderAddViewModel.DepoNo);
                if (!dr.Basarili)
                    return new ErrorDataResult<int>(dr.Sonuc);

                dr = cari.ReadData(this.o, orderAddViewModel.TedarikciKodu);
                if (!dr.Basarili)
                    return new ErrorDataResult<int>("Geçersiz Satıcı Cari Kodu!" + Environment.NewLine + "Satıcı Cari Seçiniz!");

                // The same CARI_HESAPLAR_MDL instance is reused to check the Musteri code after
                // the Tedarikci code.
                dr = cari.ReadData(this.o, orderAddViewModel.MusteriKodu);
                if (!dr.Basarili)
                    return new ErrorDataResult<int>("Geçersiz Müşteri Cari Kodu!" + Environment.NewLine + "Müşteri Seçiniz!");

                // ProformaEvrakNoSeri returns the series in Sonuc. Both proforma sides share that
                // series and differ only in their running numbers.
                dr = mdl.ProformaEvrakNoSeri(orderAddViewModel.SiparisTipi, orderAddViewModel.EvrakTarihi);
                if (!dr.Basarili)
                    return new ErrorDataResult<int>(dr.Sonuc);

                string seri = dr.Sonuc;
                // Placeholders; both are replaced by max+1 queries before any insert.
                int sira = 1;
                int proSira = 1;

                // Uploads run before the connection is opened, so they are not part of the
                // transaction below.
                foreach (var item in orderAddViewModel.Attachments)
                {
                    // An entry without a FilePath is skipped here but still gets a DosyaEkleri row
                    // in the final loop.
                    if (!string.IsNullOrEmpty(item.FilePath))
                    {
                        var dosyaektipi = dosyaEkleriDAL.GetDosyaEktipiById(this.o, item.DosyaEkTipiId);
                        // An unknown DosyaEkTipiId stops Add before anything is written to the
                        // database.
                        if (dosyaektipi == null)
                            return new ErrorDataResult<int>("Dosya Eklerinde Hata Oluştu!");

                        // A fresh Guid plus the posted extension forms the stored name. Two
                        // uploads named report.pdf therefore become distinct keys such as
                        // <guid>.pdf under the attachment type's folder.
                        Guid g = Guid.NewGuid();
                        string fileNameWithExtension = g.ToString() + item.FileExtension;
                        string fileUploadFolderPath = dosyaektipi.FileUploadFolderPath;
                        string filePathName = fileUploadFolderPath + "/" + fileNameWithExtension;

                        AmazonS3FileUploaderService _amazonS3FileUploader = new AmazonS3FileUploaderService();
                        // On success, the uploader's Message becomes the entry's HttpPath. On
                        // failure, it is appended to the error text.
                        var awsResult = _amazonS3FileUploader.UploadFile(item.FilePath, filePathName);
                        if (!awsResult.Success)
                            return new ErrorDataResult<int>("Dosya Yükleken Hata Oluştu! " + awsResult.Message);

                        item.FolderPath = fileUploadFolderPath;
                        item.FileNameWithExtension = fileNameWithExtension;
                        item.HttpPath = awsResult.Message;
                    }
                }
                using (SqlConnection con = new SqlConnection(this.o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    cmd.CommandTimeout = 0;


                    // These row objects receive the command at construction. Their Insert and
                    // Update calls run through it, and so inside the transaction once
                    // cmd.Transaction is set.
                    REEL_OSR_EVRAK reelOSREvrak = new REEL_OSR_EVRAK(cmd);
                    REEL_OSR_DETAY osrDetay = new REEL_OSR_DETAY(cmd);
                    REEL_OSR_MUSTERI_DETAY reelOSRMusteriDetay = new REEL_OSR_MUSTERI_DETAY(cmd);
                    REEL_OSR_ODEME_SARTLARI mdlODemeSart = new REEL_OSR_ODEME_SARTLARI(cmd);

                    // STOKLAR and PROFORMA_SIPARISLER receive the command on each call instead. A
                    // single PROFORMA_SIPARISLER instance serves every proforma row.
                    STOKLAR stokMdl = new STOKLAR();
                    PROFORMA_SIPARISLER mdlPro = new PROFORMA_SIPARISLER();

                    DosyaEkleri mdlDosyaEkleri = new DosyaEkleri(cmd);

                    // A project code may back only one order. Any existing REEL_OSR_EVRAK row with
                    // this code stops Add before the transaction starts.
                    cmd.CommandText = @"select COUNT(*) from REEL_OSR_EVRAK with(NOLOCK) where osr_projekodu=@projeKodu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@projeKodu", orderAddViewModel.ProjeKodu);
                    int reelosrexits = TeldaRia.Tools.Tamsayi(cmd.ExecuteScalar());
                    if (reelosrexits > 0)
                        return new ErrorDataResult<int>(orderAddViewModel.ProjeKodu + " Proje Kodu Kullanılmıştır! " + Environment.NewLine + " Yeni Proje Kodu Alıp Sipariş Oluşturabilirsiniz!");

                    // Next running number for pro_tipi 1 in this series, shared by every purchase
                    // proforma. If existing rows go up to 7, it yields 8. ISNULL makes an empty
                    // series start at 1.
                    cmd.CommandText = @"select ISNULL(max(pro_evrakno_sira),0) + 1 from PROFORMA_SIPARISLER with(nolock) where pro_tipi=@tip and pro_evrakno_seri=@seri";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@tip", 1);
                    cmd.Parameters.AddWithValue("@seri", seri);
                    sira = TeldaRia.Tools.Tamsayi(cmd.ExecuteScalar());

                    // Same calculation for pro_tipi 0, shared by every sales proforma. Both reads
                    // happen before BeginTransaction.
                    cmd.CommandText = @"select ISNULL(max(pro_evrakno_sira),0) + 1 from PROFORMA_SIPARISLER with(nolock) where pro_tipi=@tip and pro_evrakno_seri=@seri";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@tip", 0);
                    cmd.Parameters.AddWithValue("@seri", seri);
                    proSira = TeldaRia.Tools.Tamsayi(cmd.ExecuteScalar());

                    // From here on every write uses this transaction, and each failure path rolls
                    // it back before returning. If an exception escapes, the using block closes
                    // the connection, which rolls back an uncommitted SqlTransaction.
                    SqlTransaction conTransaction = con.BeginTransaction();
                    cmd.Transaction = conTransaction;

                    reelOSREvrak.osr_createdate = DateTime.Now;
                    reelOSREvrak.osr_createuser = o.session.userid;
                    reelOSREvrak.osr_lastupdate = DateTime.Now;
                    reelOSREvrak.osr_lastupuser = o.session.userid;
                    reelOSREvrak.osr_tarih = orderAddViewModel.EvrakTarihi;
                    reelOSREvrak.osr_projekodu = orderAddViewModel.ProjeKodu;
                    reelOSREvrak.osr_srmmerkezi = orderAddViewModel.SrmMerkezi;
                    reelOSREvrak.osr_depono = orderAddViewModel.DepoNo;
                    reelOSREvrak.osr_siparistipi = orderAddViewModel.SiparisTipi;
                    reelOSREvrak.osr_carikod = orderAddViewModel.TedarikciKodu;
                    reelOSREvrak.osr_dovizno = orderAddViewModel.TedarikciDovizNo;
                    reelOSREvrak.osr_adresno = orderAddViewModel.TedarikciAdresNo;
                    reelOSREvrak.osr_belgeno = orderAddViewModel.TedarikciBelgeNo;
                    reelOSREvrak.osr_vade = orderAddViewModel.TedarikciVade;
                    reelOSREvrak.osr_teslimtarihi = orderAddViewModel.TedarikciTeslimTarihi;
                    // Delivery type, fixed-rate date and fixed rate start as empty, null and 0 on
                    // every new order.
                    reelOSREvrak.osr_teslimturu = string.Empty;
                    reelOSREvrak.osr_onodemeyuzde = TeldaRia.Tools.getdeci(orderAddViewModel.OnOdemeYuzde);
                    reelOSREvrak.osr_baglanankurtarihi = null;
                    reelOSREvrak.osr_baglanankur = 0;
                    // New header guid. Every customer detail, purchase detail, payment term and
                    // attachment row below points to it.
                    reelOSREvrak.osr_guid = Guid.NewGuid();
                    // Stored from the posted TedarikciTemsilci value. Edit later clears it to an
                    // empty string.
                    reelOSREvrak.MusteriTemsilcisi = orderAddViewModel.TedarikciTemsilci;
                    reelOSREvrak.ProjectId = orderAddViewModel.ProjectId;
                    reelOSREvrak.TedarikciCariHesapYetkiliId = orderAddViewModel.TedarikciCariHesapYetkiliId;
                    reelOSREvrak.MusteriCariHesapYetkiliId = orderAddViewModel.MusteriCariHesapYetkiliId;

                    dr = reelOSREvrak.Insert(cmd);
                    if (!dr.Basarili)
                    {
                        conTransaction.Rollback();
                        return new ErrorDataResult<int>(dr.Sonuc);
                    }

                    //Müşteri detay ekleniyor
                    int satir = 0;
                    // Sales lines are written first, so the customer detail guid set in this loop
                    // is available to the purchase loop that follows.
                    foreach (var item in orderAddViewModel.SatisLines)
                    {
                        // Confirms the ERP stock code exists before its proforma is built. A
                        // missing code rolls back everything written so far.
                        dr = stokMdl.ReadData(cmd, item.ErpStockId, o.session.erp.erpversiyon, enumarations.okumaTipi.stokKodundan);
                        if (!dr.Basarili)
                        {
                            conTransaction.Rollback();
                            return new ErrorDataResult<int>("Stok Bilgisi Okunamadı!");
                        }

                        // Temizle resets the shared proforma object so that no value from the
                        // previous line carries into this one.
                        mdlPro.Temizle();
                        mdlPro.pro_fileid = 22;
                        mdlPro.pro_create_user = o.session.erp.erpuserno;
                        mdlPro.pro_create_date = DateTime.Now;
                        mdlPro.pro_lastup_user = o.session.erp.erpuserno;
                        mdlPro.pro_lastup_date = DateTime.Now;
                        mdlPro.pro_special1 = "RCBT";
                        mdlPro.pro_tarihi = orderAddViewModel.EvrakTarihi;
                        mdlPro.pro_testarihi = orderAddViewModel.MusteriTeslimTarihi;
                        // Sales proformas use pro_tipi 0 with proSira, and purchase proformas use
                        // pro_tipi 1 with sira, matching the two max+1 queries.
                        mdlPro.pro_tipi = 0;
                        mdlPro.pro_cinsi = 2;
                        mdlPro.pro_evrakno_seri = seri;
                        mdlPro.pro_evrakno_sira = proSira;
                        // Numbers the rows 0, 1, 2 within the document, the same value the
                        // customer detail row gets as SatirNo.
                        mdlPro.pro_satirno = satir;
                        mdlPro.pro_belge_no = orderAddViewModel.MusteriBelgeNo; //proforma no
                        mdlPro.pro_belge_tarihi = orderAddViewModel.EvrakTarihi;
                        mdlPro.pro_saticikodu = string.Empty;
                        mdlPro.pro_mustkodu = orderAddViewModel.MusteriKodu;
                        mdlPro.pro_stokkodu = item.ErpStockId;
                        // The proforma is priced in the line's alternative currency. pro_bfiyati,
                        // pro_tutari and pro_vergi come from the Alternatif members, and
                        // pro_dovizcinsi comes from AlternatifDovizNo.
                        mdlPro.pro_bfiyati = item.AlternatifBirimFiyat;
                        mdlPro.pro_miktar = item.Miktar1;
                        mdlPro.pro_birim_pntr = 1;
                        mdlPro.pro_tutari = item.AlternatifTutar;
                        // Unless the project compiles in checked mode, the byte cast keeps only
                        // the low 8 bits, so a value of 256 would be stored as 0.
                        mdlPro.pro_vergipntr = (byte)item.VergiPointer;
                        mdlPro.pro_vergi = item.AlternatifVergi;
                        mdlPro.pro_depono = orderAddViewModel.DepoNo;
                        mdlPro.pro_cari_sormerk = orderAddViewModel.SrmMerkezi;
                        mdlPro.pro_stok_sormerk = orderAddViewModel.SrmMerkezi;
                        mdlPro.pro_dovizcinsi = (byte)item.AlternatifDovizNo;
                        // Looks up the rate of the proforma's currency and of the session's
                        // alternative currency on the document date, using the session's rate
                        // calculation setting.
                        mdlPro.pro_dovizkuru = TeldaRia.Tools.KurBul(cmd, mdlPro.pro_dovizcinsi, orderAddViewModel.EvrakTarihi, TeldaRia.Tools.Tamsayi(o.session.erp.kurhesapsekli));
                        mdlPro.pro_altdovizkuru = TeldaRia.Tools.KurBul(cmd, o.session.erp.alternatifdoviz, orderAddViewModel.EvrakTarihi, TeldaRia.Tools.Tamsayi(o.session.erp.kurhesapsekli));
                        mdlPro.pro_cagrilabilir_fl = true;
                        mdlPro.pro_adresno = orderAddViewModel.MusteriAdresNo;
                        mdlPro.pro_isk_mas_1 = 0;
                        mdlPro.pro_isk_mas_2 = 1;
                        mdlPro.pro_isk_mas_3 = 1;
                        mdlPro.pro_isk_mas_4 = 1;
                        mdlPro.pro_isk_mas_5 = 1;
                        mdlPro.pro_isk_mas_6 = 1;
                        mdlPro.pro_isk_mas_7 = 1;
                        mdlPro.pro_isk_mas_8 = 1;
                        mdlPro.pro_isk_mas_9 = 1;
                        mdlPro.pro_isk_mas_10 = 1;
                        mdlPro.pro_projekodu = orderAddViewModel.ProjeKodu;
                        mdlPro.pro_RECid_RECno = o.GetRandomRECidRECno();
                        mdlPro.pro_Guid = Guid.NewGuid();

                        // Inserts using the pro_Guid set above. The detail row below keeps that
                        // guid as ProformaGuid, which is how Edit and SiparisSil reach this
                        // proforma later.
                        dr = mdlPro.Insert(cmd, this.o);
                        if (!dr.Basarili)
                        {
                            conTransaction.Rollback();
                            return new ErrorDataResult<int>(dr.Sonuc);
                        }

                        //Müşteri detay ekleniyor
                        reelOSRMusteriDetay.OsrGuid = reelOSREvrak.osr_guid;
                        reelOSRMusteriDetay.CariKod = orderAddViewModel.MusteriKodu;
                        reelOSRMusteriDetay.DepoNo = orderAddViewModel.DepoNo;
                        reelOSRMusteriDetay.DovizNo = orderAddViewModel.MusteriDovizNo;
                        reelOSRMusteriDetay.AdresNo = orderAddViewModel.MusteriAdresNo;
                        reelOSRMusteriDetay.BelgeNo = orderAddViewModel.MusteriBelgeNo;
                        reelOSRMusteriDetay.Vade = orderAddViewModel.MusteriVade;
                        reelOSRMusteriDetay.TeslimTarihi = orderAddViewModel.MusteriTeslimTarihi;
                        reelOSRMusteriDetay.TeslimTuru = string.Empty;
                        reelOSRMusteriDetay.StockId = item.StockId;
                        reelOSRMusteriDetay.StokKodu = item.ErpStockId;
                        reelOSRMusteriDetay.Miktar = item.Miktar1;
                        // The detail row takes the TL price BirimFiyat, whereas its proforma took
                        // AlternatifBirimFiyat.
                        reelOSRMusteriDetay.BirimFiyat = item.BirimFiyat;
                        reelOSRMusteriDetay.VergiPointer = item.VergiPointer;
                        // Tax on the TL amount, with VergiOrani as a fraction: 10 units at 40 with
                        // 0.2 give 80.
                        reelOSRMusteriDetay.Vergi = item.Miktar1 * item.BirimFiyat * item.VergiOrani;
                        reelOSRMusteriDetay.FiyatProjeId = TeldaRia.Tools.Tamsayi(item.SatisFiyatId);
                        reelOSRMusteriDetay.MusteriAfisTarihi = orderAddViewModel.MusteriAfisTarihi;
                        reelOSRMusteriDetay.Aciklama = string.Empty;
                        reelOSRMusteriDetay.Aciklama2 = string.Empty;
                        reelOSRMusteriDetay.SatirNo = satir;
                        reelOSRMusteriDetay.ProformaGuid = mdlPro.pro_Guid;
                        // Fresh guid per line. After the loop this field still holds the guid of
                        // the last sales line, which the purchase loop reads.
                        reelOSRMusteriDetay.OsrMusteriDetayGuid = Guid.NewGuid();

                        dr = reelOSRMusteriDetay.Insert(cmd);
                        if (!dr.Basarili)
                        {
                            conTransaction.Rollback();
                            return new ErrorDataResult<int>(dr.Sonuc);
                        }
                        // Incremented only after both inserts succeed, so numbering stays 0-based
                        // with no gaps.
                        satir++;
                    }

                    //Tedarikçi detay ekleniyor
                    satir = 0;
                    // Purchase lines restart numbering at 0 and use the order-level Tedarikci
                    // currency for their proformas.
                    foreach (var item in orderAddViewModel.SatinAlmaLines)
                    {
                        dr = stokMdl.ReadData(cmd, item.ErpStockId, o.session.erp.erpversiyon, enumarations.okumaTipi.stokKodundan);
                        if (!dr.Basarili)
                        {
                            conTransaction.Rollback();
                            return new ErrorDataResult<int>("Stok Bilgisi Okunamadı!");
                        }

                        mdlPro.Temizle();
                        mdlPro.pro_fileid = 22;
                        mdlPro.pro_create_user = o.session.erp.erpuserno;
                        mdlPro.pro_create_date = DateTime.Now;
                        mdlPro.pro_lastup_user = o.session.erp.erpuserno;
                        mdlPro.pro_lastup_date = DateTime.Now;
                        mdlPro.pro_special1 = "RCBT";
                        mdlPro.pro_tarihi = orderAddViewModel.EvrakTarihi;
                        // The delivery date comes from the Tedarikci side, passed through
                        // TeldaRia.Tools.getdate.
                        mdlPro.pro_testarihi = TeldaRia.Tools.getdate(orderAddViewModel.TedarikciTeslimTarihi); ;
                        mdlPro.pro_tipi = 1;
                        mdlPro.pro_cinsi = 2;
                        mdlPro.pro_evrakno_seri = seri;
                        mdlPro.pro_evrakno_sira = sira;
                        mdlPro.pro_satirno = satir;
                        mdlPro.pro_belge_no = orderAddViewModel.TedarikciBelgeNo;
                        mdlPro.pro_belge_tarihi = orderAddViewModel.EvrakTarihi;
                        mdlPro.pro_saticikodu = string.Empty;
                        mdlPro.pro_mustkodu = orderAddViewModel.TedarikciKodu;
                        mdlPro.pro_stokkodu = item.ErpStockId;
                        // Purchase proformas use the plain BirimFiyat, Tutar and Vergi members.
                        // pro_tutari therefore excludes OTV, and pro_vergi is 0 on YURTDISI
                        // orders.
                        mdlPro.pro_bfiyati = item.BirimFiyat;
                        mdlPro.pro_miktar = item.Miktar1;
                        mdlPro.pro_birim_pntr = 1;
                        mdlPro.pro_tutari = item.Tutar;
                        mdlPro.pro_vergipntr = (byte)item.VergiPointer;
                        mdlPro.pro_vergi = item.Vergi;
                        mdlPro.pro_depono = orderAddViewModel.DepoNo;
                        mdlPro.pro_cari_sormerk = orderAddViewModel.SrmMerkezi;
                        mdlPro.pro_stok_sormerk = orderAddViewModel.SrmMerkezi;
                        // The currency here is the header's TedarikciDovizNo, not the line's
                        // DovizNo; the line's value goes only to dty_dovizno below.
                        mdlPro.pro_dovizcinsi = (byte)orderAddViewModel.TedarikciDovizNo;
                        mdlPro.pro_dovizkuru = TeldaRia.Tools.KurBul(cmd, mdlPro.pro_dovizcinsi, orderAddViewModel.EvrakTarihi, TeldaRia.Tools.Tamsayi(o.session.erp.kurhesapsekli));
                        mdlPro.pro_altdovizkuru = TeldaRia.Tools.KurBul(cmd, o.session.erp.alternatifdoviz, orderAddViewModel.EvrakTarihi, TeldaRia.Tools.Tamsayi(o.session.erp.kurhesapsekli));
                        mdlPro.pro_cagrilabilir_fl = true;
                        mdlPro.pro_adresno = orderAddViewModel.TedarikciAdresNo;
                        mdlPro.pro_isk_mas_1 = 0;
                        mdlPro.pro_isk_mas_2 = 1;
                        mdlPro.pro_isk_mas_3 = 1;
                        mdlPro.pro_isk_mas_4 = 1;
                        mdlPro.pro_isk_mas_5 = 1;
                        mdlPro.pro_isk_mas_6 = 1;
                        mdlPro.pro_isk_mas_7 = 1;
                        mdlPro.pro_isk_mas_8 = 1;
                        mdlPro.pro_isk_mas_9 = 1;
                        mdlPro.pro_isk_mas_10 = 1;
                        mdlPro.pro_projekodu = orderAddViewModel.ProjeKodu;
                        mdlPro.pro_RECid_RECno = o.GetRandomRECidRECno();
                        mdlPro.pro_Guid = Guid.NewGuid();

                        dr = mdlPro.Insert(cmd, this.o);
                        if (!dr.Basarili)
                        {
                            conTransaction.Rollback();
                            return new ErrorDataResult<int>(dr.Sonuc);
                        }

                        //Tedarikçi Detay Ekliyor
                        osrDetay.dty_osrguid = reelOSREvrak.osr_guid;
                        osrDetay.StockId = item.StockId;
                        osrDetay.dty_stokkodu = item.ErpStockId;
                        osrDetay.dty_miktar = item.Miktar1;
                        osrDetay.dty_birimno = 1;
                        osrDetay.dty_birimfiyat = item.BirimFiyat;
                        osrDetay.dty_tutar = item.Tutar;
                        osrDetay.dty_teslimtarihi = TeldaRia.Tools.getdate(orderAddViewModel.TedarikciTeslimTarihi);
                        osrDetay.dty_teslimturu = string.Empty;
                        osrDetay.dty_vergipointer = item.VergiPointer;
                        osrDetay.dty_vergi = item.Vergi;
                        osrDetay.dty_dovizno = item.DovizNo;
                        // AlisFiyatId is nullable; Tamsayi converts it for dty_listeno.
                        osrDetay.dty_listeno = TeldaRia.Tools.Tamsayi(item.AlisFiyatId);
                        // The sales-price, lot, expiry and storage fields of a new purchase detail
                        // start at 0, null or empty.
                        osrDetay.dty_satisbirimfiyati = 0;
                        osrDetay.dty_satislisteno = 0;
                        osrDetay.dty_alicisatisfiyati = 0;
                        osrDetay.dty_aliciafistarihi = null;
                        osrDetay.dty_partino = string.Empty;
                        osrDetay.dty_skt = null;
                        osrDetay.dty_depobaslangic = null;
                        osrDetay.dty_depobitis = null;
                        osrDetay.dty_aciklama = string.Empty;
                        osrDetay.dty_aciklama2 = string.Empty;
                        osrDetay.dty_depono = orderAddViewModel.DepoNo;
                        osrDetay.dty_proformaguid = mdlPro.pro_Guid;
                        osrDetay.dty_satirno = satir;
                        // Every new purchase detail row starts with dty_statu 10.
                        osrDetay.dty_statu = 10;
                        osrDetay.dty_musteritemsilcisi = string.Empty;
                        // Takes the guid left over from the sales loop. With two sales lines,
                        // every purchase detail therefore points to the second sales line's row.
                        osrDetay.OsrMusteriDetayGuid = reelOSRMusteriDetay.OsrMusteriDetayGuid;
                        osrDetay.dty_guid = Guid.NewGuid();

                        dr = osrDetay.Insert(cmd);
                        if (!dr.Basarili)
                        {
                            conTransaction.Rollback();
                            return new ErrorDataResult<int>(dr.Sonuc);
                        }
                        satir++;
                    }

                    //Ödeme Planı ekleniyor
                    satir = 0;
                    // Payment terms are numbered by their position in the posted list, starting at
                    // 0.
                    foreach (var item in orderAddViewModel.OdemePlani)
                    {
                        mdlODemeSart.OsrOdemeSartGuid = Guid.NewGuid();
                        mdlODemeSart.CreatedBy = o.session.userid;
                        mdlODemeSart.CreatedDate = DateTime.Now;
                        mdlODemeSart.OsrGuid = reelOSREvrak.osr_guid;
                        mdlODemeSart.OdemeTarihi = item.OdemeTarihi;
                        // Enum values are stored as ints; for example, AraOdeme becomes 1 and Cek
                        // becomes 2.
                        mdlODemeSart.OdemeTipi = (int)item.OdemeTipi;
                        mdlODemeSart.OdemeCinsi = (int)item.OdemeCinsi;
                        mdlODemeSart.Tutar = TeldaRia.Tools.getdeci(item.Tutar);
                        mdlODemeSart.Aciklama = TeldaRia.Tools.getstring(item.Aciklama);
                        mdlODemeSart.SatirNo = satir;
                        mdlODemeSart.Vade = item.Vade;
                        mdlODemeSart.DovizNo = item.DovizNo;

                        dr = mdlODemeSart.Insert(cmd);
                        if (!dr.Basarili)
                        {
                            conTransaction.Rollback();
                            return new ErrorDataResult<int>(dr.Sonuc);
                        }
                        satir++;
                    }
                    //Dosya Ekleri Ekleniyor
                    satir = 0;
                    // There is no FilePath check here. Entries skipped at upload are still
                    // inserted with whatever FolderPath, FileNameWithExtension and HttpPath they
                    // were posted with.
                    foreach (var item in orderAddViewModel.Attachments)
                    {
                        mdlDosyaEkleri.CreatedBy = o.session.userid;
                        mdlDosyaEkleri.CreatedDate = DateTime.Now;
                        mdlDosyaEkleri.DosyaEkTipiId = item.DosyaEkTipiId;
                        // Attachments name their owner by table name plus row guid, the same pair
                        // AddAttachment writes.
                        mdlDosyaEkleri.TableName = "REEL_OSR_EVRAK";
                        mdlDosyaEkleri.TableKayitID = reelOSREvrak.osr_guid;
                        mdlDosyaEkleri.FileName = item.FileNameWithExtension;
                        mdlDosyaEkleri.DosyaAdi = item.FileName;
                        mdlDosyaEkleri.DirectoryPath = item.FolderPath;
                        mdlDosyaEkleri.Extension = item.FileExtension;
                        mdlDosyaEkleri.SatirNo = satir;
                        mdlDosyaEkleri.HttpPath = item.HttpPath;

                        dr = mdlDosyaEkleri.Insert(cmd);
                        if (!dr.Basarili)
                        {
                            conTransaction.Rollback();
                            return new ErrorDataResult<int>(dr.Sonuc);
                        }
                        satir++;
                    }


                    // Until this Commit, none of the order's rows are committed.
                    conTransaction.Commit();

                    // The mail queue row is written after Commit and outside the transaction. Its
                    // Insert result does not change what Add returns.
                    MailKuyruklariDAL dalMailKuyruklari = new MailKuyruklariDAL();
                    ReelClassLibrary.Sistem.MailKuyruklari.MailKuyruk mk = new ReelClassLibrary.Sistem.MailKuyruklari.MailKuyruk();
                    mk.CreatedBy = this.o.session.userid;
                    // GetType().Name on a REEL_OSR_EVRAK instance yields the class name
                    // "REEL_OSR_EVRAK", which becomes the queue's table name.
                    mk.TableName = reelOSREvrak.GetType().Name;
                    mk.TableGuid = Tools.getstring(reelOSREvrak.osr_guid);
                    dalMailKuyruklari.Insert(this.o, mk);

                    // Success always carries 0; no generated id is returned.
                    return new SuccessDataResult<int>(0);
                }
            }

            catch (Exception ex)
            {
                return new ErrorDataResult<int>(ex.ToString());
            }
        }
        /// <summary>
        /// Applies an edited order inside one transaction. It updates selected header fields,
        /// recomputes quantity, amount and tax on every posted line and its proforma, deletes
        /// removed payment terms, then updates or inserts the rest. It queues a mail after Commit.
        /// </summary>
        public IResult Edit(OrderEditViewModel orderEditViewModel)
        {
            try
            {
                OrderDto orderDto = orderEditViewModel.Order;
                List<SatisSatir> satisSatirs = orderEditViewModel.SatisLines;
                List<SatinAlmaSatir> satinAlmaSatirs = orderEditViewModel.SatinAlmaLines;
                List<OdemePlani> odemePlanlari = orderEditViewModel.OdemePlanlari;
                List<int> deletedOdemeSartiIds = orderEditViewModel.DeletedOdemeSartiIds;

                if (orderEditViewModel.SatinAlmaLines.Count == 0)
                    return new ErrorResult("Kayıt Edilecek Veri Bulunamadı!");

                if (orderEditViewModel.SatisLines.Count == 0)
                    return new ErrorResult("Kayıt Edilecek Veri Bulunamadı!");

                using (SqlConnection con = new SqlConnection(this.o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    cmd.CommandTimeout = 0;

                    REEL_OSR_EVRAK reelOSREvrak = new REEL_OSR_EVRAK(cmd);
                    REEL_OSR_DETAY osrDetay = new REEL_OSR_DETAY(cmd);
                    REEL_OSR_MUSTERI_DETAY reelOSRMusteriDetay = new REEL_OSR_MUSTERI_DETAY(cmd);
                    REEL_OSR_ODEME_SARTLARI reelOSROdemeSartlari = new REEL_OSR_ODEME_SARTLARI(cmd);

                    REEL_OSR_DETAY_AUDIT osrDetayAudit = new REEL_OSR_DETAY_AUDIT(cmd);
                    STOKLAR stokMdl = new STOKLAR();
                    PROFORMA_SIPARISLER mdlPro = new PROFORMA_SIPARISLER();
                    PROFORMA_SIPARISLER mdlSatinAlma = new PROFORMA_SIPARISLER();

                    DosyaEkleri mdlDosyaEkleri = new DosyaEkleri(cmd);

                    // The header is read before BeginTransaction. A missing guid returns before
                    // any write.
                    cmd.CommandText = @"select * from REEL_OSR_EVRAK with(NOLOCK) where osr_guid=@osrGuid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@osrGuid", orderDto.OsrGuid);
                    if (!reelOSREvrak.ReadData(cmd))
                        return new ErrorResult("Kayıt Bulunamadı!");

                    SqlTransaction conTransaction = con.BeginTransaction();
                    cmd.Transaction = conTransaction;

                    // Only these header fields change. Codes, currencies, depot, project and order
                    // type stay as saved.
                    reelOSREvrak.osr_teslimtarihi = orderDto.TedarikciTeslimTarihi;
                    // The representative text is cleared on every edit, whatever was posted.
                    reelOSREvrak.MusteriTemsilcisi = string.Empty;
                    reelOSREvrak.MusteriCariHesapYetkiliId = orderDto.MusteriCariHesapYetkiliId;
                    reelOSREvrak.TedarikciCariHesapYetkiliId = orderDto.TedarikciCariHesapYetkiliId;
                    reelOSREvrak.osr_belgeno = orderDto.TedarikciBelgeNo;
                    reelOSREvrak.osr_vade = orderDto.TedarikciVade;
                    reelOSREvrak.osr_onodemeyuzde = orderDto.OnOdemeYuzde;
                    reelOSREvrak.osr_lastupdate = DateTime.Now;
                    reelOSREvrak.osr_lastupuser = o.session.userid;
                    DefaultReturn dr = reelOSREvrak.Update(cmd);
                    if (!dr.Basarili)
                    {
                        conTransaction.Rollback();
                        return new ErrorResult(dr.Sonuc);
                    }

                    // For sales lines only the guid and Miktar1 are read from the posted line. The
                    // price and tax pointer come from the stored rows.
                    foreach (var item in satisSatirs)
                    {
                        cmd.CommandText = @"select * from REEL_OSR_MUSTERI_DETAY where OsrMusteriDetayGuid=@OsrMusteriDetayGuid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@OsrMusteriDetayGuid", item.OsrMusteriDetayGuid);
                        if (!reelOSRMusteriDetay.ReadData(cmd))
                            return new ErrorResult("Kayıt Bulunamadı!");

                        reelOSRMusteriDetay.MusteriAfisTarihi = orderDto.MusteriAfisTarihi;
                        reelOSRMusteriDetay.TeslimTarihi = orderDto.MusteriTeslimTarihi;
                        reelOSRMusteriDetay.Vade = orderDto.MusteriVade;

                        // fn_VergiYuzde returns a percent, which is divided by 100 to match the
                        // fraction used elsewhere: 18 becomes 0.18.
                        cmd.CommandText = @"select dbo.fn_VergiYuzde(@vergiPointer)";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@vergiPointer", reelOSRMusteriDetay.VergiPointer);
                        decimal vergiOrani = TeldaRia.Tools.getdeci(cmd.ExecuteScalar()) / 100;
                        decimal birimFiyat = reelOSRMusteriDetay.BirimFiyat;
                        // Example: stored BirimFiyat 40 and new Miktar1 12 give 480, and Vergi 480
                        // * 0.18 = 86.4.
                        decimal tutar = birimFiyat * item.Miktar1;
                        reelOSRMusteriDetay.Vergi = tutar * vergiOrani;
                        reelOSRMusteriDetay.Miktar = item.Miktar1;
                        dr = reelOSRMusteriDetay.Update(cmd);
                        if (!dr.Basarili)
                        {
                            conTransaction.Rollback();
                            return new ErrorResult(dr.Sonuc);
                        }

                        // The linked proforma is found through the ProformaGuid that Add saved on
                        // the customer detail row.
                        cmd.CommandText = @"select * from PROFORMA_SIPARISLER with(nolock) where pro_Guid=@proGuid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@proGuid", reelOSRMusteriDetay.ProformaGuid);
                        if (!mdlPro.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                        {
                            conTransaction.Rollback();
                            return new ErrorResult("Kayıt Bulunamadı!");
                        }
                        mdlPro.pro_miktar = item.Miktar1;
                        // The proforma amount uses its own stored pro_bfiyati, which Add filled
                        // from AlternatifBirimFiyat. At price 2, 12 units give 24, with tax 4.32
                        // at rate 0.18.
                        mdlPro.pro_tutari = mdlPro.pro_miktar * mdlPro.pro_bfiyati;
                        mdlPro.pro_vergi = mdlPro.pro_tutari * vergiOrani;
                        mdlPro.pro_testarihi = orderDto.MusteriTeslimTarihi;
                        // pro_opno receives the customer Vade here and the Tedarikci Vade on
                        // purchase proformas.
                        mdlPro.pro_opno = orderDto.MusteriVade;
                        mdlPro.pro_lastup_date = DateTime.Now;
                        mdlPro.pro_lastup_user = o.session.erp.erpuserno;
                        dr = mdlPro.Update(cmd, o);
                        if (!dr.Basarili)
                        {
                            conTransaction.Rollback();
                            return new ErrorResult(dr.Sonuc);
                        }
                    }

                    // Purchase lines follow the same pattern, with an audit row added when the
                    // quantity changes.
                    foreach (var item in satinAlmaSatirs)
                    {
                        cmd.CommandText = @"select * from REEL_OSR_DETAY with(NOLOCK) where dty_guid=@dty_guid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@dty_guid", item.OsrDetayGuid);
                        if (!osrDetay.ReadData(cmd))
                        {
                            conTransaction.Rollback();
                            return new ErrorResult("Kayıt Bulunamadı!");
                        }

                        cmd.CommandText = @"select dbo.fn_VergiYuzde(@vergiPointer)";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@vergiPointer", osrDetay.dty_vergipointer);
                        decimal vergiOrani = TeldaRia.Tools.getdeci(cmd.ExecuteScalar()) / 100;

                        decimal birimFiyat = osrDetay.dty_birimfiyat;
                        // Amount from the stored unit price, without OTV: dty_birimfiyat 2.5 and
                        // new Miktar1 120 give 300.
                        decimal tutar =  birimFiyat * item.Miktar1;


                        // An audit row is written only when the quantity actually changes. Old and
                        // new values are stored as text in the current culture's number format.
                        if (osrDetay.dty_miktar != item.Miktar1)
                        {
                            osrDetayAudit.OsrDetayGuid = osrDetay.dty_guid;
                            osrDetayAudit.Operation = "UPDATE";
                            osrDetayAudit.ChangedAt = DateTime.Now;
                            osrDetayAudit.ChangedBy = o.session.userid;
                            osrDetayAudit.ColumnName = "dty_miktar";
                            osrDetayAudit.OldValue = osrDetay.dty_miktar.ToString();
                            osrDetayAudit.NewValue = item.Miktar1.ToString();
                            dr = osrDetayAudit.Insert(cmd);
                            if (!dr.Basarili)
                            {
                                conTransaction.Rollback();
                                return new ErrorResult("Güncelleme Hata: " + dr.Sonuc);
                            }
                        }

                        osrDetay.dty_miktar = item.Miktar1;
                        osrDetay.dty_tutar = tutar;
                        osrDetay.dty_vergi = tutar * vergiOrani;
                        dr = osrDetay.Update(cmd);
                        if (!dr.Basarili)
                        {
                            conTransaction.Rollback();
                            return new ErrorResult("Güncelleme Hata: " + dr.Sonuc);
                        }

                        cmd.CommandText = @"select * from PROFORMA_SIPARISLER with(nolock) where pro_Guid=@proGuid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@proGuid", osrDetay.dty_proformaguid);
                        if (!mdlSatinAlma.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                        {
                            conTransaction.Rollback();
                            return new ErrorResult("Kayıt Bulunamadı!");
                        }
                        mdlSatinAlma.pro_miktar = item.Miktar1;
                        // The proforma amount reuses tutar, computed from the detail row's unit
                        // price, not from the proforma's own pro_bfiyati.
                        mdlSatinAlma.pro_tutari = tutar;
                        mdlSatinAlma.pro_vergi = mdlSatinAlma.pro_tutari * vergiOrani;
                        mdlSatinAlma.pro_testarihi = orderDto.TedarikciTeslimTarihi;
                        mdlSatinAlma.pro_belge_no = orderDto.TedarikciBelgeNo;
                        mdlSatinAlma.pro_opno = orderDto.TedarikciVade;
                        mdlSatinAlma.pro_lastup_date = DateTime.Now;
                        mdlSatinAlma.pro_lastup_user = o.session.erp.erpuserno;
                        dr = mdlSatinAlma.Update(cmd, o);
                        if (!dr.Basarili)
                        {
                            conTransaction.Rollback();
                            return new ErrorResult("Güncelleme Hata: " + dr.Sonuc);
                        }
                    }

                    // Deletions run before the update/insert loop. Each Id is read first, so an
                    // unknown Id rolls back the whole edit.
                    foreach (var item in deletedOdemeSartiIds)
                    {
                        cmd.CommandText = @"select * from REEL_OSR_ODEME_SARTLARI with(NOLOCK) where Id=@id";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@id", item);
                        if (!reelOSROdemeSartlari.ReadData(cmd))
                        {
                            conTransaction.Rollback();
                            return new ErrorResult("Kayıt Bulunamadı!");
                        }

                        cmd.CommandText = @"DELETE REEL_OSR_ODEME_SARTLARI where Id=@id";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@id", item);
                        cmd.ExecuteNonQuery();
                    }

                    // SatirNo is renumbered from the posted order for updated and new terms alike.
                    // Removing the first of three terms shifts the other two to 0 and 1.
                    int satir = 0;
                    foreach (var item in odemePlanlari)
                    {
                        // An Id above zero means an existing row. 0 or a negative Id means a new
                        // row, inserted under orderDto.OsrGuid.
                        if (item.Id > 0)
                        {
                            cmd.CommandText = @"select * from REEL_OSR_ODEME_SARTLARI with(nolock) where Id=@id";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@id", item.Id);
                            if (!reelOSROdemeSartlari.ReadData(cmd))
                            {
                                conTransaction.Rollback();
                                return new ErrorResult("Kayıt Bulunamadı!");
                            }

                            // Only the date part is kept, in both branches.
                            reelOSROdemeSartlari.OdemeTarihi = item.OdemeTarihi.Date;
                            reelOSROdemeSartlari.OdemeTipi = (int)item.OdemeTipi;
                            reelOSROdemeSartlari.OdemeCinsi = (int)item.OdemeCinsi;
                            reelOSROdemeSartlari.Tutar = TeldaRia.Tools.getdeci(item.Tutar);
                            reelOSROdemeSartlari.Vade = item.Vade;
                            reelOSROdemeSartlari.Aciklama = item.Aciklama;
                            // The update branch leaves DovizNo as stored; only the insert branch
                            // sets it.
                            reelOSROdemeSartlari.LastModifiedBy = o.session.userid;
                            reelOSROdemeSartlari.LastModifiedDate = DateTime.Now;
                            reelOSROdemeSartlari.SatirNo = satir;
                            dr = reelOSROdemeSartlari.Update(cmd);
                            if (!dr.Basarili)
                            {
                                conTransaction.Rollback();
                                return new ErrorResult("Güncelleme Hata: " + dr.Sonuc);
                            }
                        }
                        else
                        {
                            reelOSROdemeSartlari.OsrOdemeSartGuid = Guid.NewGuid();
                            reelOSROdemeSartlari.CreatedBy = o.session.userid;
                            reelOSROdemeSartlari.CreatedDate = DateTime.Now;
                            reelOSROdemeSartlari.OsrGuid = orderDto.OsrGuid;
                            reelOSROdemeSartlari.OdemeTarihi = item.OdemeTarihi.Date;
                            reelOSROdemeSartlari.OdemeTipi = (int)item.OdemeTipi;
                            reelOSROdemeSartlari.OdemeCinsi = (int)item.OdemeCinsi;
                            reelOSROdemeSartlari.Tutar = TeldaRia.Tools.getdeci(item.Tutar);
                            reelOSROdemeSartlari.Aciklama = TeldaRia.Tools.getstring(item.Aciklama);
                            reelOSROdemeSartlari.SatirNo = satir;
                            reelOSROdemeSartlari.Vade = item.Vade;
                            reelOSROdemeSartlari.DovizNo = item.DovizNo;
                            dr = reelOSROdemeSartlari.Insert(cmd);
                            if (!dr.Basarili)
                            {
                                conTransaction.Rollback();
                                return new ErrorResult(dr.Sonuc);
                            }
                        }
                        satir++;
                    }

                    // Until this Commit, none of the edit's changes are committed.
                    conTransaction.Commit();

                    MailKuyruklariDAL dalMailKuyruklari = new MailKuyruklariDAL();
                    ReelClassLibrary.Sistem.MailKuyruklari.MailKuyruk mk = new ReelClassLibrary.Sistem.MailKuyruklari.MailKuyruk();
                    mk.CreatedBy = this.o.session.userid;
                    // Edit queues under a fixed table name that differs from the one Add uses.
                    mk.TableName = "REEL_OSR_EVRAK_V2_EDIT";
                    mk.TableGuid = Tools.getstring(reelOSREvrak.osr_guid);
                    dalMailKuyruklari.Insert(this.o, mk);

                    return new SuccessResult();
                }
            }
            catch (Exception ex)
            {
                // Returned as ErrorDataResult<int>, exposed through the method's IResult return
                // type.
                return new ErrorDataResult<int>(ex.ToString());
            }
        }
        /// <summary>
        /// Deletes an order and its rows unless payment requests or shipments refer to it. It uses
        /// the Oturum passed as a parameter, which hides the inherited member of the same name
        /// inside this method. It reports through DefaultReturn rather than IResult.
        /// </summary>
        public DefaultReturn SiparisSil(TeldaRia.Utilities.Oturum o, Guid osrGuid)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {

                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    // Unlike the other methods, no CommandTimeout is set, so SqlClient's default
                    // of 30 seconds applies.
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    REEL_OSR_DETAY osrDetay = new REEL_OSR_DETAY(cmd);

                    //ödeme talep hareketi kontrol ediliyor
                    cmd.CommandText = @"select COUNT(*) from REEL_OSR_ODEME_TALEP_DETAY where otdty_osrguid=@osrGuid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@osrGuid", osrGuid);
                    int odemeTalep = Tools.Tamsayi(cmd.ExecuteScalar());
                    if (odemeTalep > 0)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Ödeme Hareketi Bulunmaktadır!!";
                        return dr;
                    }

                    //sevk hareketi kontrol ediliyor
                    cmd.CommandText = @"SELECT COUNT(*) FROM SIPARISLER with(NOLOCK) WHERE sip_prosip_uid IN (select pro_Guid from PROFORMA_SIPARISLER with(NOLOCK) WHERE pro_Guid IN (SELECT dty_proformaguid from REEL_OSR_DETAY with(NOLOCK) where dty_osrguid=@osrGuid))";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@osrGuid", osrGuid);
                    int sevk = Tools.Tamsayi(cmd.ExecuteScalar());
                    if (sevk > 0)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Yükleme Hareketi Bulunmaktadır!!";
                        return dr;
                    }


                    // Proformas are deleted before their detail rows because both subqueries find
                    // them through those rows. Reversing the order would leave the proformas
                    // behind.
                    cmd.CommandText = @"delete from PROFORMA_SIPARISLER WHERE pro_Guid IN (SELECT dty_proformaguid from REEL_OSR_DETAY where dty_osrguid=@osrGuid)";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@osrGuid", osrGuid);
                    cmd.ExecuteNonQuery();

                    // Customer-side proformas, found through REEL_OSR_MUSTERI_DETAY.ProformaGuid
                    // before those rows are removed.
                    cmd.CommandText = @"delete from PROFORMA_SIPARISLER WHERE pro_Guid IN (SELECT ProformaGuid from REEL_OSR_MUSTERI_DETAY where OsrGuid=@osrGuid)";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@osrGuid", osrGuid);
                    cmd.ExecuteNonQuery();

                    cmd.CommandText = @"delete from REEL_OSR_MUSTERI_DETAY WHERE OsrGuid=@osrGuid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@osrGuid", osrGuid);
                    cmd.ExecuteNonQuery();


                    // Detail rows go after their proformas, then the payment terms, and the header
                    // last.
                    cmd.CommandText = @"delete from REEL_OSR_DETAY where dty_osrguid=@osrGuid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@osrGuid", osrGuid);
                    cmd.ExecuteNonQuery();

                    cmd.CommandText = @"delete from REEL_OSR_ODEME_SARTLARI where OsrGuid=@osrGuid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@osrGuid", osrGuid);
                    cmd.ExecuteNonQuery();

                    cmd.CommandText = @"delete from REEL_OSR_EVRAK where osr_guid=@osrGuid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@osrGuid", osrGuid);
                    cmd.ExecuteNonQuery();

                    // The statements run one at a time without a transaction, each committing on
                    // its own.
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

        /// <summary>
        /// Loads CRDE rows for the session user from reelsp_449_GetAll and binds columns to
        /// properties by name.
        /// </summary>
        public IDataResult<List<CRDE>> GetAllCRDE()
        {
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelsp_449_GetAll @UserId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@UserId", o.session.userid);
                    SqlDataAdapter reader = new SqlDataAdapter(cmd);
                    DataTable list = new DataTable();
                    reader.Fill(list);

                    List<CRDE> model = Newtonsoft.Json.JsonConvert.DeserializeObject<List<CRDE>>(Tools.tojson(list));
                    return new SuccessDataResult<List<CRDE>>(model);
                }
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<CRDE>>(ex.ToString());
            }
        }
        /// <summary>
        /// Loads ZENTARA rows for the session user from reelsp_450_GetAll, bound the same way.
        /// </summary>
        public IDataResult<List<ZENTARA>> GetAllZENTARA()
        {
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelsp_450_GetAll @UserId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@UserId", o.session.userid);
                    SqlDataAdapter reader = new SqlDataAdapter(cmd);
                    DataTable list = new DataTable();
                    reader.Fill(list);

                    List<ZENTARA> model = Newtonsoft.Json.JsonConvert.DeserializeObject<List<ZENTARA>>(Tools.tojson(list));
                    return new SuccessDataResult<List<ZENTARA>>(model);
                }
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<ZENTARA>>(ex.ToString());
            }
        }
        /// <summary>
        /// Returns a fixed, in-code list of 20 department code and Mudur pairs, rebuilt on every
        /// call. Codes are unique, but one Mudur value appears under several codes, so look entries
        /// up by code.
        /// </summary>
        public List<DepartmentInfo> GetAllDepartmentInfos()
        {
            List<DepartmentInfo> list = new List<DepartmentInfo>();
            list.Add(new DepartmentInfo() { DepartmentCode = "101", Mudur = "Kemal Aydın" });
            list.Add(new DepartmentInfo() { DepartmentCode = "102", Mudur = "Murat Kaya" });
            list.Add(new DepartmentInfo() { DepartmentCode = "103", Mudur = "Hakan Yıldız" });
            list.Add(new DepartmentInfo() { DepartmentCode = "104", Mudur = "Zeynep Arslan" });
            list.Add(new DepartmentInfo() { DepartmentCode = "105", Mudur = "Elif Şahin" });
            list.Add(new DepartmentInfo() { DepartmentCode = "350", Mudur = "Kemal Aydın" });
            list.Add(new DepartmentInfo() { DepartmentCode = "351", Mudur = "Murat Kaya" });
            list.Add(new DepartmentInfo() { DepartmentCode = "360", Mudur = "Hakan Yıldız" });
            list.Add(new DepartmentInfo() { DepartmentCode = "362", Mudur = "Zeynep Arslan" });
            list.Add(new DepartmentInfo() { DepartmentCode = "601", Mudur = "Kemal Aydın" });
            list.Add(new DepartmentInfo() { DepartmentCode = "301", Mudur = "Serdar Öztürk" });
            list.Add(new DepartmentInfo() { DepartmentCode = "321", Mudur = "Serdar Öztürk" });
            list.Add(new DepartmentInfo() { DepartmentCode = "252", Mudur = "Serdar Öztürk" });
            list.Add(new DepartmentInfo() { DepartmentCode = "401", Mudur = "Burak Çelik" });
            list.Add(new DepartmentInfo() { DepartmentCode = "551", Mudur = "Aylin Kurt" });
            list.Add(new DepartmentInfo() { DepartmentCode = "501", Mudur = "Aylin Kurt" });
            list.Add(new DepartmentInfo() { DepartmentCode = "650", Mudur = "Murat Kaya" });
            list.Add(new DepartmentInfo() { DepartmentCode = "201", Mudur = "Derya Polat" });
            list.Add(new DepartmentInfo() { DepartmentCode = "202", Mudur = "Derya Polat" });
            list.Add(new DepartmentInfo() { DepartmentCode = "370", Mudur = "Derya Polat" });
            return list;
        }
        /// <summary>
        /// Inserts one REEL_OSR_DETAY_MALIYET row per CRDE item, keyed by OSRDetayGuid. The
        /// nullable unit costs are converted with Tools.getdeci.
        /// </summary>
        public IResult MaliyetInsert(List<CRDE> dataSource)
        {
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    REEL_OSR_DETAY_MALIYET maliyet = new REEL_OSR_DETAY_MALIYET(cmd);

                    // No transaction wraps this loop. Each insert stands alone, and the first
                    // failure returns with the earlier items already saved. An empty list returns
                    // success without writing anything.
                    foreach (var item in dataSource)
                    {
                        maliyet.BirimFinans = Tools.getdeci(item.BirimFinans);
                        maliyet.BirimMaliyet = Tools.getdeci(item.BirimMaliyet);
                        maliyet.BirimNakliyeDepolama = Tools.getdeci(item.BirimNakliyeDepolama);
                        maliyet.BirimNavlun = Tools.getdeci(item.BirimNavlun);
                        maliyet.CreatedBy = o.session.userid;
                        maliyet.CreatedDate = DateTime.Now;
                        // The same maliyet object is reused for every item; each field it inserts
                        // is reassigned on every pass.
                        maliyet.OsrDetayGuid = Tools.getguid(item.OSRDetayGuid);

                        DefaultReturn defaultReturn = maliyet.Insert(cmd);
                        if (!defaultReturn.Basarili)
                            return new ErrorResult(defaultReturn.Sonuc);

                    }
                    return new SuccessResult();
                }
            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());
            }
        }
        /// <summary>
        /// Sets the three group and category codes of one STOKLAR row, found by sto_kod, and stamps
        /// the ERP user and the current time.
        /// </summary>
        public IResult StokKategoriUpdate(string stokKodu, string anaGrupKodu, string altgrupKodu, string kategoriKodu)
        {
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;

                    cmd.CommandText = @"UPDATE STOKLAR set sto_anagrup_kod=@anaGrupKodu, sto_altgrup_kod=@altgrupKodu, sto_kategori_kodu=@kategoriKodu,sto_lastup_user=@sto_lastup_user, sto_lastup_date=@sto_lastup_date where sto_kod=@stokKodu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@anaGrupKodu", anaGrupKodu);
                    cmd.Parameters.AddWithValue("@altgrupKodu", altgrupKodu);
                    cmd.Parameters.AddWithValue("@kategoriKodu", kategoriKodu);
                    cmd.Parameters.AddWithValue("@sto_lastup_user", o.session.erp.erpuserno);
                    cmd.Parameters.AddWithValue("@sto_lastup_date", DateTime.Now);
                    cmd.Parameters.AddWithValue("@stokKodu", stokKodu);
                    // The affected-row count is not checked, so an unknown stock code still
                    // returns success.
                    cmd.ExecuteNonQuery();

                    return new SuccessResult();
                }
            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());
            }
        }
        /// <summary>
        /// Changes the four unit costs of one REEL_OSR_DETAY_MALIYET row by Id. It first writes one
        /// audit row per column, holding old and new values as text.
        /// </summary>
        public IResult MaliyetUpdate(int id, decimal birimNavlun, decimal birimFinans, decimal birimNakliyeDepolama, decimal birimMaliyet)
        {
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    REEL_OSR_DETAY_MALIYET maliyet = new REEL_OSR_DETAY_MALIYET(cmd);
                    REEL_OSR_DETAY_MALIYET_AUDIT audit = new REEL_OSR_DETAY_MALIYET_AUDIT(cmd);

                    cmd.CommandText = @"select * from REEL_OSR_DETAY_MALIYET with(NOLOCK) where Id=@id";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@id", id);
                    if (!maliyet.ReadData(cmd))
                        return new ErrorResult("Kayıt Bulunamadı!");

                    // All four columns are audited even when a value is unchanged, unlike Edit,
                    // which audits only a changed quantity.
                    audit.OsrDetayMaliyetId = id;
                    audit.Operation = "UPDATE";
                    audit.ChangedAt = DateTime.Now;
                    audit.ChangedBy = o.session.userid;
                    audit.ColumnName = "BirimNavlun";
                    audit.OldValue = maliyet.BirimNavlun.ToString();
                    audit.NewValue = birimNavlun.ToString();
                    // A failed audit stops before the cost row changes. Audits already written
                    // remain, because no transaction is used.
                    DefaultReturn defaultReturn = audit.Insert(cmd);
                    if (!defaultReturn.Basarili)
                        return new ErrorResult("Güncelleme Hata! " + Environment.NewLine + defaultReturn.Sonuc);


                    audit.OsrDetayMaliyetId = id;
                    audit.Operation = "UPDATE";
                    audit.ChangedAt = DateTime.Now;
                    audit.ChangedBy = o.session.userid;
                    audit.ColumnName = "BirimFinans";
                    audit.OldValue = maliyet.BirimFinans.ToString();
                    audit.NewValue = birimFinans.ToString();
                    defaultReturn = audit.Insert(cmd);
                    if (!defaultReturn.Basarili)
                        return new ErrorResult("Güncelleme Hata! " + Environment.NewLine + defaultReturn.Sonuc);

                    audit.OsrDetayMaliyetId = id;
                    audit.Operation = "UPDATE";
                    audit.ChangedAt = DateTime.Now;
                    audit.ChangedBy = o.session.userid;
                    audit.ColumnName = "BirimNakliyeDepolama";
                    audit.OldValue = maliyet.BirimNakliyeDepolama.ToString();
                    audit.NewValue = birimNakliyeDepolama.ToString();
                    defaultReturn = audit.Insert(cmd);
                    if (!defaultReturn.Basarili)
                        return new ErrorResult("Güncelleme Hata! " + Environment.NewLine + defaultReturn.Sonuc);

                    audit.OsrDetayMaliyetId = id;
                    audit.Operation = "UPDATE";
                    audit.ChangedAt = DateTime.Now;
                    audit.ChangedBy = o.session.userid;
                    audit.ColumnName = "BirimMaliyet";
                    audit.OldValue = maliyet.BirimMaliyet.ToString();
                    audit.NewValue = birimMaliyet.ToString();
                    defaultReturn = audit.Insert(cmd);
                    if (!defaultReturn.Basarili)
                        return new ErrorResult("Güncelleme Hata! " + Environment.NewLine + defaultReturn.Sonuc);



                    maliyet.BirimNavlun = birimNavlun;
                    maliyet.BirimFinans = birimFinans;
                    maliyet.BirimNakliyeDepolama = birimNakliyeDepolama;
                    maliyet.BirimMaliyet = birimMaliyet;
                    maliyet.LastModifiedBy = o.session.userid;
                    maliyet.LastModifiedDate = DateTime.Now;

                    // The cost row is updated only after all four audits succeed.
                    defaultReturn = maliyet.Update(cmd);
                    if (!defaultReturn.Basarili)
                        return new ErrorResult("Güncelleme Hata! " + Environment.NewLine + defaultReturn.Sonuc);

                    return new SuccessResult();
                }
            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());
            }
        }

        /// <summary>
        /// Sets MusteriAfisTarihi on every customer detail row of an order, auditing each row's old
        /// value first. A null date clears the column.
        /// </summary>
        public IResult UpdateAfisTarihi(Guid osrGuid, DateTime? afistarihi)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    REEL_OSR_MUSTERI_DETAY musteriDetay = new REEL_OSR_MUSTERI_DETAY(cmd);
                    REEL_OSR_MUSTERI_DETAY_AUDIT audit = new REEL_OSR_MUSTERI_DETAY_AUDIT(cmd);
                    // The row guids are collected first so that each row can be read and audited
                    // on its own.
                    cmd.CommandText = @"select OsrMusteriDetayGuid from REEL_OSR_MUSTERI_DETAY with(NOLOCK) where OsrGuid=@OsrGuid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@OsrGuid", osrGuid);
                    SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                    DataTable mdlTable = new DataTable();
                    adapter.Fill(mdlTable);

                    // An order with no customer detail rows returns an error rather than a success
                    // with nothing done.
                    if (mdlTable.Rows.Count == 0)
                        return new ErrorResult("Kayıt Bulunamadı!");

                    for (int i = 0; i < mdlTable.Rows.Count; i++)
                    {
                        cmd.CommandText = @"select * from REEL_OSR_MUSTERI_DETAY with(NOLOCK) where OsrMusteriDetayGuid=@OsrMusteriDetayGuid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@OsrMusteriDetayGuid", Tools.getguid(mdlTable.Rows[i]["OsrMusteriDetayGuid"]));
                        if (!musteriDetay.ReadData(cmd))
                            return new ErrorResult("Kayıt Bulunamadı!");

                        audit.OsrMusteriDetayGuid = musteriDetay.OsrMusteriDetayGuid;
                        audit.Operation = "UPDATE";
                        audit.ChangedAt = DateTime.Now;
                        audit.ChangedBy = o.session.userid;
                        audit.ColumnName = "MusteriAfisTarihi";
                        // Null dates are audited as null. Other dates are audited as
                        // ToShortDateString in the current culture.
                        audit.OldValue = musteriDetay.MusteriAfisTarihi == null ? null : musteriDetay.MusteriAfisTarihi.Value.ToShortDateString();
                        audit.NewValue = afistarihi == null ? null : afistarihi.Value.ToShortDateString();
                        DefaultReturn dr = audit.Insert(cmd);
                        if (!dr.Basarili)
                            return new ErrorResult("Güncelleme Hata! " + Environment.NewLine + dr.Sonuc);
                    }
                    // After all audits, a single statement updates every row of the order at once.
                    cmd.CommandText = @"UPDATE REEL_OSR_MUSTERI_DETAY set MusteriAfisTarihi=@MusteriAfisTarihi where OsrGuid=@OsrGuid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@OsrGuid", osrGuid);
                    // SqlClient does not send a parameter whose value is C# null, so DBNull.Value
                    // is passed to clear the date.
                    cmd.Parameters.AddWithValue("@MusteriAfisTarihi", afistarihi == null ? DBNull.Value : (object)afistarihi);
                    cmd.ExecuteNonQuery();
                    return new SuccessResult();
                }
            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());
            }
        }
        /// <summary>
        /// Same pattern as UpdateAfisTarihi, but for TeslimTarihi. Each row is updated right after
        /// its own audit, so a failure midway leaves the earlier rows changed.
        /// </summary>
        public IResult UpdateMusteriTeslimTarihi(Guid osrGuid, DateTime musteriTeslimTarihi)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    REEL_OSR_MUSTERI_DETAY musteriDetay = new REEL_OSR_MUSTERI_DETAY(cmd);
                    REEL_OSR_MUSTERI_DETAY_AUDIT audit = new REEL_OSR_MUSTERI_DETAY_AUDIT(cmd);
                    cmd.CommandText = @"select OsrMusteriDetayGuid from REEL_OSR_MUSTERI_DETAY with(NOLOCK) where OsrGuid=@OsrGuid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@OsrGuid", osrGuid);
                    SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                    DataTable mdlTable = new DataTable();
                    adapter.Fill(mdlTable);

                    if (mdlTable.Rows.Count == 0)
                        return new ErrorResult("Kayıt Bulunamadı!");


                    for (int i = 0; i < mdlTable.Rows.Count; i++)
                    {
                        cmd.CommandText = @"select * from REEL_OSR_MUSTERI_DETAY with(NOLOCK) where OsrMusteriDetayGuid=@OsrMusteriDetayGuid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@OsrMusteriDetayGuid", Tools.getguid(mdlTable.Rows[i]["OsrMusteriDetayGuid"]));
                        if (!musteriDetay.ReadData(cmd))
                            return new ErrorResult("Kayıt Bulunamadı!");

                        audit.OsrMusteriDetayGuid = musteriDetay.OsrMusteriDetayGuid;
                        audit.Operation = "UPDATE";
                        audit.ChangedAt = DateTime.Now;
                        audit.ChangedBy = o.session.userid;
                        audit.ColumnName = "TeslimTarihi";
                        audit.OldValue = musteriDetay.TeslimTarihi.ToShortDateString();
                        audit.NewValue = musteriTeslimTarihi.ToShortDateString();
                        DefaultReturn dr = audit.Insert(cmd);
                        if (!dr.Basarili)
                            return new ErrorResult("Güncelleme Hata! " + Environment.NewLine + dr.Sonuc);

                        cmd.CommandText = @"UPDATE REEL_OSR_MUSTERI_DETAY set TeslimTarihi=@TeslimTarihi where OsrMusteriDetayGuid=@OsrMusteriDetayGuid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@OsrMusteriDetayGuid", Tools.getguid(musteriDetay.OsrMusteriDetayGuid));
                        cmd.Parameters.AddWithValue("@TeslimTarihi", musteriTeslimTarihi);
                        cmd.ExecuteNonQuery();
                    }

                    return new SuccessResult();
                }
            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());
            }
        }
        /// <summary>
        /// Changes osr_teslimtarihi on the header only, after writing one audit row. Purchase
        /// proformas and detail rows keep their dates, whereas Edit also updates pro_testarihi.
        /// </summary>
        public IResult UpdateTedarikciTeslimTarihi(Guid osrGuid, DateTime tedarikciTeslimTarihi)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    REEL_OSR_EVRAK evrak = new REEL_OSR_EVRAK(cmd);
                    REEL_OSR_EVRAK_AUDIT audit = new REEL_OSR_EVRAK_AUDIT(cmd);
                    cmd.CommandText = @"select * from REEL_OSR_EVRAK with(NOLOCK) where osr_guid=@OsrGuid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@OsrGuid", osrGuid);
                    if (!evrak.ReadData(cmd))
                        return new ErrorResult("Kayıt Bulunamadı!");

                    audit.OsrGuid = osrGuid;
                    audit.Operation = "UPDATE";
                    audit.ChangedAt = DateTime.Now;
                    audit.ChangedBy = o.session.userid;
                    audit.ColumnName = "osr_teslimtarihi";
                    audit.OldValue = evrak.osr_teslimtarihi.ToShortDateString();
                    audit.NewValue = tedarikciTeslimTarihi.ToShortDateString();
                    DefaultReturn dr = audit.Insert(cmd);
                    if (!dr.Basarili)
                        return new ErrorResult("Güncelleme Hata! " + Environment.NewLine + dr.Sonuc);

                    cmd.CommandText = @"UPDATE REEL_OSR_EVRAK set osr_teslimtarihi=@TeslimTarihi where osr_guid=@OsrGuid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@OsrGuid", osrGuid);
                    cmd.Parameters.AddWithValue("@TeslimTarihi", tedarikciTeslimTarihi);
                    cmd.ExecuteNonQuery();

                    return new SuccessResult();
                }
            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());
            }
        }
        
        /// <summary>
        /// Loads an order for editing. After confirming the header exists, it expects
        /// reelsp_446_GetByGuid to return three result sets in this order: header, purchase lines,
        /// sales lines.
        /// </summary>
        public IDataResult<OrderEditViewModel> GetByGuid(Guid osrGuid)
        {
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    cmd.CommandTimeout = 0;
                    REEL_OSR_EVRAK reelOSREvrak = new REEL_OSR_EVRAK(cmd);
                    cmd.CommandText = @"select * from REEL_OSR_EVRAK with(NOLOCK) where osr_guid=@osrGuid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@osrGuid", osrGuid);
                    if (!reelOSREvrak.ReadData(cmd))
                        return new ErrorDataResult<OrderEditViewModel>("Kayıt Bulunamadı!");

                    cmd.CommandText = @"exec reelsp_446_GetByGuid @osrGuid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@osrGuid", osrGuid);
                    SqlDataAdapter reader = new SqlDataAdapter(cmd);
                    DataSet dataSet = new DataSet();
                    reader.Fill(dataSet);

                    // Tools.DatatabletoClass produces the JSON for a single header object from the
                    // first table.
                    DataTable orderTable = dataSet.Tables[0];
                    OrderDto orderDto = Newtonsoft.Json.JsonConvert.DeserializeObject<OrderDto>(Tools.DatatabletoClass(orderTable));
                    List<SatinAlmaSatir> satinAlmaSatirs = Newtonsoft.Json.JsonConvert.DeserializeObject<List<SatinAlmaSatir>>(Tools.tojson(dataSet.Tables[1]));
                    List<SatisSatir> satisSatirs = Newtonsoft.Json.JsonConvert.DeserializeObject<List<SatisSatir>>(Tools.tojson(dataSet.Tables[2]));

                    // The guid is taken from the argument, so Edit receives the key it needs
                    // whatever the header result contains.
                    orderDto.OsrGuid = osrGuid;

                    // Each purchase line takes the order's type so that its OTVTutari and Vergi
                    // compute correctly.
                    foreach (SatinAlmaSatir satisSatir in satinAlmaSatirs)
                    {
                        satisSatir.SiparisTipi = (OSRSiparisTipi)orderDto.OSRSiparisTipi;
                    }

                    // OdemePlanlari stays empty here; GetAllOdemePlani loads the payment terms
                    // separately.
                    OrderEditViewModel model = new OrderEditViewModel();
                    model.Order = orderDto;
                    model.SatinAlmaLines = satinAlmaSatirs;
                    model.SatisLines = satisSatirs;

                    return new SuccessDataResult<OrderEditViewModel>(model);
                }
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<OrderEditViewModel>(ex.ToString());
            }
        }
        /// <summary>
        /// Lists an order's attachments from reelsp_446_GetAttachmentsByOsrGuid, mapping four
        /// columns by hand.
        /// </summary>
        public IDataResult<List<DokumanView>> GetAllDokumanlar(Guid osrGuid)
        {
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {

                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    cmd.CommandTimeout = 0;

                    cmd.CommandText = @"exec reelsp_446_GetAttachmentsByOsrGuid @osrGuid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@osrGuid", osrGuid);
                    SqlDataAdapter reader = new SqlDataAdapter(cmd);
                    DataTable list = new DataTable();
                    reader.Fill(list);

                    List<DokumanView> model = new List<DokumanView>();
                    for (int i = 0; i < list.Rows.Count; i++)
                    {
                        DokumanView dokuman = new DokumanView();
                        dokuman.DosyaAdi = Tools.getstring(list.Rows[i]["DosyaAdi"]);
                        dokuman.Id = Tools.Tamsayi(list.Rows[i]["Id"]);
                        dokuman.DosyaTipi = Tools.getstring(list.Rows[i]["DisplayName"]);
                        dokuman.HttpPath = Tools.getstring(list.Rows[i]["HttpPath"]);

                        model.Add(dokuman);
                    }

                    return new SuccessDataResult<List<DokumanView>>(model);
                }
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<DokumanView>>(ex.ToString());
            }
        }
        /// <summary>
        /// Loads the order's payment terms. Newtonsoft binds the enum members from the numeric
        /// values that Add and Edit store.
        /// </summary>
        public IDataResult<List<OdemePlani>> GetAllOdemePlani(Guid osrGuid)
        {
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = @"exec reelsp_446_GetOdemePlaniByOsrGuid @osrGuid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@osrGuid", osrGuid);
                    SqlDataAdapter reader = new SqlDataAdapter(cmd);
                    DataTable list = new DataTable();
                    reader.Fill(list);

                    List<OdemePlani> model = Newtonsoft.Json.JsonConvert.DeserializeObject<List<OdemePlani>>(Tools.tojson(list));
                    return new SuccessDataResult<List<OdemePlani>>(model);
                }
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<OdemePlani>>(ex.ToString());
            }
        }
        /// <summary>
        /// Uploads one file for an existing order and records it as a DosyaEkleri row under
        /// REEL_OSR_EVRAK and the order guid.
        /// </summary>
        public IResult AddAttachment(Guid osrGuid, int dosyaEktipiId, string filePath)
        {
            try
            {
                if (string.IsNullOrEmpty(filePath))
                    return new ErrorResult("Geçersiz Dosya Yolu!");

                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    cmd.CommandTimeout = 0;

                    DosyaEkleriDAL dosyaEkleriDAL = new DosyaEkleriDAL(o);
                    DosyaEkleri dosyaEkleri = new DosyaEkleri(cmd);
                    DosyaEkTipleri dosyaEkTipleri = dosyaEkleriDAL.GetDosyaEktipiById(o, dosyaEktipiId);
                    if (dosyaEkTipleri == null)
                        return new ErrorResult("Dosya Tipi Bulunamadı!");

                    Guid g = Guid.NewGuid();
                    // Path.GetExtension keeps the leading dot and returns an empty string when the
                    // name has no extension, so such a file is stored under its bare guid.
                    string extension = Path.GetExtension(filePath);
                    string fileNameWithExtension = g.ToString() + extension;
                    string fileUploadFolderPath = dosyaEkTipleri.FileUploadFolderPath;
                    string filePathName = fileUploadFolderPath + "/" + fileNameWithExtension;

                    AmazonS3FileUploaderService _amazonS3FileUploader = new AmazonS3FileUploaderService();
                    var awsResult = _amazonS3FileUploader.UploadFile(filePath, filePathName);
                    // Returned as ErrorDataResult<int> through the IResult return type. No
                    // database row has been written at this point.
                    if (!awsResult.Success)
                        return new ErrorDataResult<int>("Dosya Yükleken Hata Oluştu! " + awsResult.Message);

                    dosyaEkleri.CreatedBy = o.session.userid;
                    dosyaEkleri.CreatedDate = DateTime.Now;
                    dosyaEkleri.DosyaEkTipiId = dosyaEktipiId;
                    dosyaEkleri.TableName = "REEL_OSR_EVRAK";
                    dosyaEkleri.TableKayitID = osrGuid;
                    dosyaEkleri.FileName = fileNameWithExtension;
                    // DosyaAdi keeps the original file name, while FileName holds the generated
                    // one.
                    dosyaEkleri.DosyaAdi = Path.GetFileName(filePath);
                    dosyaEkleri.DirectoryPath = fileUploadFolderPath;
                    dosyaEkleri.Extension = extension;
                    // Every attachment added this way gets SatirNo 1, whereas Add numbers
                    // attachments from 0.
                    dosyaEkleri.SatirNo = 1;
                    dosyaEkleri.HttpPath = awsResult.Message;
                    DefaultReturn dr = dosyaEkleri.Insert(cmd);
                    if (!dr.Basarili)
                        return new ErrorResult(dr.Sonuc);

                    return new SuccessResult();
                }
            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());
            }
        }
        /// <summary>
        /// Deletes one payment term after confirming it exists. Unlike Edit, it runs without a
        /// transaction and without an order guid.
        /// </summary>
        public IResult OdemeSartiDeleteById(int id)
        {
            try
            {
                using (SqlConnection con = new SqlConnection(this.o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    cmd.CommandTimeout = 0;
                    REEL_OSR_ODEME_SARTLARI reelOSROdemeSartlari = new REEL_OSR_ODEME_SARTLARI(cmd);
                    cmd.CommandText = @"select * from REEL_OSR_ODEME_SARTLARI with(NOLOCK) where Id=@id";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@id", id);
                    if (!reelOSROdemeSartlari.ReadData(cmd))
                        return new ErrorResult("Kayıt Bulunamadı!");

                    cmd.CommandText = @"DELETE REEL_OSR_ODEME_SARTLARI where Id=@id";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@id", id);
                    cmd.ExecuteNonQuery();
                    return new SuccessResult();
                }
            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());
            }
        }
        /// <summary>
        /// Returns the ErpStockId mapped to a stock and department code in ValtavoStockErpCodes.
        /// </summary>
        public IDataResult<string> GetErpStockIdByStockAndDepartmentCode(int stockId, string departmentCode)
        {
            try
            {
                using (SqlConnection con = new SqlConnection(this.o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = @"select ErpStockId from ValtavoStockErpCodes where StockId=@StockId AND DepartmentCode=@DepartmentCode";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@StockId", stockId);
                    cmd.Parameters.AddWithValue("@DepartmentCode", departmentCode);
                    // ExecuteScalar returns null when no row matches, and ToString on null throws,
                    // so a missing mapping reaches the caller as an error result through the
                    // catch. A NULL column yields DBNull instead, whose ToString is an empty
                    // string.
                    string result = cmd.ExecuteScalar().ToString();
                    return new SuccessDataResult<string>(result.ToString(), "");
                }
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<string>(ex.ToString());
            }
        }
    }
}
