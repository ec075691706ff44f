/*
 * Holds display types for a report: a nested row class and four enums. The row class's properties
 * carry labels, ordering, edit flags and format strings, and each enum member carries Description
 * text. The outer class adds nothing to BaseModel beyond passing o and session to the base
 * constructor. Other code works with its nested types, and the department model imports them with
 * a using static directive so they can be named without the mdl453 prefix.
 */
using MideBex.Abstract;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Core.Entities;
using ZallaNix.OrtakTanimlar;
using TeldaRia.Utilities;
using System;
using System.ComponentModel;
using System.Data.Entity.Core.Objects;
using ZallaNix.Business;
using System.Data.SqlClient;
using ReelClassLibrary.ORTAK.ENUM;
using FileHelpers;
using System.Drawing.Printing;
using ReelClassLibrary.OSR;
using System.Net.Http;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using FileHelpers.Options;
using Reel.Core;
using ZallaNix.Valtavo.Kartlar;

namespace ZallaNix.Valtavo.Raporlar
{
    public class mdl453 : BaseModel
    {
        public mdl453(Oturum o, SessionUser session)
            : base(o, session)
        {
        }


        #region Partial Class DC
        /// <summary>
        /// One row of the quality control list. Most properties are plain settable values filled by
        /// whoever builds the list. The two remaining-quantity properties are recalculated on every
        /// read from the stored totals.
        /// </summary>
        public class OSRKaliteKontrolListView
        {
            # region OSR DISPLAY

            /// <summary>
            /// Order = -1 is the lowest order value used in this class; it appears only on the two
            /// Guid keys, StockId and DepartmentCode.
            /// </summary>
            [DisplayName("OSRGuid"), Display(Order = -1), Editable(false)]
            public Guid OSRGuid { get; set; }
            [DisplayName("OSRDetayGuid"), Display(Order = -1), Editable(false)]
            public Guid OSRDetayGuid { get; set; }
            /// <summary>
            /// The pattern shows a two-digit day and month and a four-digit year separated by dots,
            /// then hours on a 24-hour clock and minutes.
            /// </summary>
            [DisplayName("Oluşturulma Zamanı"), Editable(false), System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
            public DateTime CreatedDate { get; set; }
            /// <summary>
            /// KaliteKontrolStatu and the two test notes below are the only properties marked
            /// Editable(true); StockCode and Aciklama1 carry no Editable attribute at all.
            /// </summary>
            [DisplayName("Kalite Kontrol Statü"), Editable(true)]
            public int KaliteKontrolStatu { get; set; }
            [DisplayName("Piyasa Testi Açıklama"), Editable(true)]
            public string PiyasaTestiAciklama { get; set; }
            [DisplayName("Gümrük Testi Açıklama "), Editable(true)]
            public string GumrukTestiAciklama { get; set; }

            /// <summary>
            /// The property shares its name with the nested OSRSiparisTipi enum, and C# resolves
            /// the type name here to that enum.
            /// </summary>
            [DisplayName("Sipariş Tipi"), Editable(false)]
            public OSRSiparisTipi OSRSiparisTipi { get; set; }

            [DisplayName("Statü"), Editable(false)]
            public OSRStatu Statu { get; set; }

            [DisplayName("Sorumluluk Merkezi"), Editable(false)]
            public string SorumlulukMerkezi { get; set; }
            #region OSR Kategori Display

            /// <summary>
            /// The three category names go from broadest to narrowest, as their labels state: main,
            /// sub and lowest category.
            /// </summary>
            [DisplayName("Ana Kategori"), Editable(false)]
            public string MainParentCategoryName { get; set; }

            [DisplayName("Alt Kategori"), Editable(false)]
            public string ParentCategoryName { get; set; }

            [DisplayName("En Alt Kategori"), Editable(false)]
            public string CategoryName { get; set; }

            #endregion
            [DisplayName("Marka İsmi"), Editable(false)]
            public string StockBrandName { get; set; }

            [DisplayName("Model İsmi"), Editable(false)]
            public string StockModelName { get; set; }

            [DisplayName("Mikro Stok Kodu"), Editable(false)]
            public string ErpStockId { get; set; }

            [DisplayName("Ürün Kimlik Türü"), Editable(false)]
            public string KimlikTuru { get; set; }

            [DisplayName("StockId"), Editable(false), Display(Order = -1)]
            public int StockId { get; set; }

            [DisplayName("Ürün Kimlik Kodu")]
            public string StockCode { get; set; }

            [DisplayName("Ürün İsmi"), Editable(false)]
            public string StockName { get; set; }

            [DisplayName("Proje Tipi"), Editable(false)]
            public string ProjeTipi { get; set; }

            [DisplayName("Mikro Proje Kodu"), Editable(false)]
            public string ErpProjectId { get; set; }


            [DisplayName("Proje Kodu"), Editable(false)]
            public string ProjectCode { get; set; }


            [DisplayName("Proje İsmi"), Editable(false)]
            public string ProjectName { get; set; }

            [DisplayName("Etiket"), Editable(false)]
            public string ProjectTagName { get; set; }


            [DisplayName("Materyal Bilgisi"), Editable(false)]
            public string MaterialInfo { get; set; }

            [DisplayName("Tedarikçi Ürün İsmi"), Editable(false)]
            public string SupplierStockName { get; set; }

            [DisplayName("Tedarikçi Model No"), Editable(false)]
            public string SupplierModelNo { get; set; }

            [DisplayName("Müşteri Ürün Kodu"), Editable(false)]
            public string CustomerStockCode { get; set; }

            [DisplayName("Müşteri Ürün İsmi"), Editable(false)]
            public string CustomerStockName { get; set; }

            [DisplayName("GTIP Kodu"), Editable(false)]
            public string GTIPKodu { get; set; }

            [DisplayName("Tedarikçi Cari Kod"), Editable(false)]
            public string TedarikciCariKod { get; set; }

            [DisplayName("Tedarikçi Cari Unvan"), Editable(false)]
            public string TedarikciCariUnvan { get; set; }
            [DisplayName("Müşteri Temsilcisi Kişi Bilgisi"), Editable(false)]
            public string TedarikciTemsilciKisi { get; set; }

            [DisplayName("Müşteri Temsilcisi Mail Adresi"), Editable(false)]
            public string TedarikciTemsilciMail { get; set; }

            /// <summary>
            /// Unlike the customer and storage dates below, no DisplayFormat is set here, so this
            /// date gets no explicit format string.
            /// </summary>
            [DisplayName("Tedarikçi Teslim Tarihi"), Editable(false)]
            public DateTime? TedarikciTeslimTarihi { get; set; }

            [DisplayName("Proforma No"), Editable(false)]
            public string TedarikciBelgeNo { get; set; }


            [DisplayName("Tedarikçi Vade Gün"), Editable(false)]
            public int? TedarikciVade { get; set; }


            /// <summary>
            /// TedarikciMiktar is the base from which both remaining quantities below are
            /// subtracted.
            /// </summary>
            [DisplayName("Miktar"), Editable(false)]
            public decimal TedarikciMiktar { get; set; }

            [DisplayName("Birim 1"), Editable(false)]
            public string Birim1 { get; set; }


            [DisplayName("Depo No"), Editable(false)]
            public int DepoNo { get; set; }

            [DisplayName("Depo Adı"), Editable(false)]
            public string DepoAdi { get; set; }

            [DisplayName("Yükleme Sayısı"), Editable(false)]
            public int YuklemeSayisi { get; set; }

            /// <summary>
            /// "N0" shows the number with group separators and no decimal places, rounding the
            /// fraction. For example, 1234.6 displays as 1,235, with the separator character taken
            /// from the culture in use.
            /// </summary>
            [DisplayName("Yükleme Miktarı"), Editable(false)]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N0")]
            public decimal YuklemeMiktari { get; set; }

            /// <summary>
            /// The value has no setter and is computed on each read. A supplier quantity of 100
            /// with 40 loaded gives 60, and loading more than the supplier quantity gives a
            /// negative value.
            /// </summary>
            [DisplayName("Kalan Yükleme Miktarı"), Editable(false)]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N0")]
            public decimal KalanYuklemeMiktari { get { return TedarikciMiktar - YuklemeMiktari; } }


            [DisplayName("Mal Kabul Sayısı"), Editable(false)]
            public int MalKabulSayisi { get; set; }

            [DisplayName("Mal Kabul Miktarı"), Editable(false)]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N0")]
            public decimal MalKabulMiktari { get; set; }

            /// <summary>
            /// Same subtraction against accepted goods: 100 ordered and 100 accepted gives 0, and
            /// accepting more than ordered gives a negative value.
            /// </summary>
            [DisplayName("Kalan Mal Kabul Miktarı"), Editable(false)]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N0")]
            public decimal KalanMalKabulMiktari { get { return TedarikciMiktar - MalKabulMiktari; } }


            [DisplayName("Müşteri Cari Kod"), Editable(false)]
            public string MusteriCariKod { get; set; }

            [DisplayName("Müşteri Cari Unvan"), Editable(false)]
            public string MusteriCariUnvan { get; set; }

            /// <summary>
            /// Date-only pattern; when the nullable value is null there is no date to format.
            /// </summary>
            [DisplayName("Müşteri Afiş Tarihi"), Editable(false), System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime? MusteriAfisTarihi { get; set; }

            [DisplayName("Müşteri Teslim Tarihi"), Editable(false), System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime? MusteriTeslimTarihi { get; set; }


            [DisplayName("Müşteri Vade Gün"), Editable(false)]
            public int? MusteriVadeGun { get; set; }


            [DisplayName("SatınAlma Temsilcisi Kişi Bilgisi"), Editable(false)]
            public string MusteriTemsilciKisi { get; set; }

            [DisplayName("SatınAlma Temsilcisi Mail Adresi"), Editable(false)]
            public string MusteriTemsilciMail { get; set; }

            [DisplayName("Depolama Başlangıç Tarihi"), Editable(false), System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime? DepolamaBaslangicTarihi { get; set; }

            [DisplayName("Depolama Bitiş Tarihi"), Editable(false), System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime? DepolamaBitisTarihi { get; set; }


            /// <summary>
            /// A free-text note that, like StockCode, has no Editable attribute.
            /// </summary>
            [DisplayName("Not")]
            public string Aciklama1 { get; set; }

            [DisplayName("Ürün Barkodu"), Editable(false)]
            public string UrunBarkodu { get; set; }

            [DisplayName("Koli Barkodu"), Editable(false)]
            public string KoliBarkodu { get; set; }

            [DisplayName("Karton Barkodu"), Editable(false)]
            public string KartonBarkodu { get; set; }

            [DisplayName("Departman Kodu"), Editable(false), Display(Order = -1)]
            public string DepartmentCode { get; set; }

            #endregion
        }
        /// <summary>
        /// Undefined is -1 and the named payment kinds start at 1, so a CINS left at default(CINS)
        /// holds 0, which matches none of the named members.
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
        /// Here 0 is OnOdeme, so a default ODEMETIPLERI value reads as the first payment stage
        /// rather than Undefined; only an explicit -1 marks that no type was chosen.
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
        /// YURTICI is 0, so a row whose OSRSiparisTipi was never set reports YURTICI.
        /// </summary>
        public enum OSRSiparisTipi
        {
            [Description("Yurtiçi")]
            YURTICI = 0,
            [Description("Yurtdışı")]
            YURTDISI = 1
        }

        /// <summary>
        /// Numbering starts at 1 with no 0 member, so default(ShippingMarkTypes) matches neither
        /// KOLI nor KARTON.
        /// </summary>
        public enum ShippingMarkTypes
        {
            [Description("Koli")]
            KOLI = 1,
            [Description("Karton")]
            KARTON = 2
        }


        #endregion
    }
}
