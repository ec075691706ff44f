/*
 * Describes one record of a second V16 table in the same style as V16_STOK. It uses public
 * auto-properties, each with a Description giving its SQL column type, holds float columns as
 * decimal and datetime columns as DateTime, and adds nothing beyond the base constructor call.
 * BLDEPOTRS_KODU is the one nullable property, so it alone can keep a database NULL as null.
 */
using System;
using System.ComponentModel;

namespace WelmeVia.SELNETEC.V16
{
    public class V16_STOKHR : SELNETECBASE
    {
        /// <summary>
        /// Properties start at CLR defaults, because the constructor does nothing beyond the base
        /// call.
        /// </summary>
        public V16_STOKHR() : base() { }
        [Description("int")]
        public int BLKODU { get; set; }
        [Description("int")]
        public int BLSTKODU { get; set; }
        [Description("int")]
        public int TUTAR_TURU { get; set; }
        [Description("datetime")]
        public DateTime TARIHI { get; set; }
        [Description("nvarchar-20")]
        public string EVRAK_NO { get; set; }
        [Description("nvarchar-100")]
        public string ACIKLAMA { get; set; }
        [Description("float")]
        public decimal MIKTARI { get; set; }
        [Description("float")]
        public decimal KPB_TUTARI { get; set; }
        [Description("float")]
        public decimal KPB_FIYATI { get; set; }
        [Description("float")]
        public decimal DOVIZ_TUTARI { get; set; }
        [Description("float")]
        public decimal DOVIZ_FIYATI { get; set; }
        [Description("nvarchar-20")]
        public string OZEL_KODU { get; set; }
        [Description("nvarchar-30")]
        public string CARIKODU { get; set; }
        [Description("int")]
        public int DOVIZ_KULLAN { get; set; }
        [Description("int")]
        public int KPBDVZ { get; set; }
        /// <summary>
        /// DOVIZ_BIRIMI is described as nvarchar-4 here, whereas V16_STOK's field of the same name
        /// says nvarchar-2. The attributes belong to each table and are not shared.
        /// </summary>
        [Description("nvarchar-4")]
        public string DOVIZ_BIRIMI { get; set; }
        [Description("int")]
        public int DOVIZ_HES_ISLE { get; set; }
        [Description("float")]
        public decimal DOVIZ_ALIS { get; set; }
        [Description("float")]
        public decimal DOVIZ_SATIS { get; set; }
        [Description("nvarchar-30")]
        public string DEPO_ADI { get; set; }
        /// <summary>
        /// MIKTAR_2 and BIRIM_2 further down are separate columns: a float amount held as decimal
        /// and a 15-character string.
        /// </summary>
        [Description("float")]
        public decimal MIKTAR_2 { get; set; }
        [Description("float")]
        public decimal KPB_GMIK { get; set; }
        [Description("float")]
        public decimal KPB_CMIK { get; set; }
        [Description("float")]
        public decimal KPB_GTUT { get; set; }
        [Description("float")]
        public decimal KPB_CTUT { get; set; }
        [Description("float")]
        public decimal DVZ_GMIK { get; set; }
        [Description("float")]
        public decimal DVZ_CMIK { get; set; }
        [Description("float")]
        public decimal DVZ_GTUT { get; set; }
        [Description("float")]
        public decimal DVZ_CTUT { get; set; }
        [Description("nvarchar-30")]
        public string ENTEGRASYON { get; set; }
        [Description("int")]
        public int DEVIR { get; set; }
        [Description("int")]
        public int IADE { get; set; }
        [Description("int")]
        public int SILINDI { get; set; }
        [Description("nvarchar-20")]
        public string KAYDEDEN { get; set; }
        [Description("nvarchar-20")]
        public string DEGISTIREN { get; set; }
        [Description("datetime")]
        public DateTime DEGISTIRME_TARIHI { get; set; }
        /// <summary>
        /// int? rather than int. A NULL stays null here, whereas the other int properties default
        /// to 0 and cannot represent NULL.
        /// </summary>
        [Description("int")]
        public int? BLDEPOTRS_KODU { get; set; }
        [Description("nvarchar-30")]
        public string EKBILGI_1 { get; set; }
        [Description("nvarchar-30")]
        public string EKBILGI_2 { get; set; }
        [Description("nvarchar-30")]
        public string EKBILGI_3 { get; set; }
        [Description("nvarchar-30")]
        public string EKBILGI_4 { get; set; }
        [Description("int")]
        public int MALIYETE_EKLE { get; set; }
        [Description("nvarchar-15")]
        public string BIRIM_2 { get; set; }
        [Description("nvarchar-30")]
        public string ANA_STOKKODU { get; set; }
        [Description("nvarchar-30")]
        public string SUBE_KODU { get; set; }
        [Description("int")]
        public int GM_ENTEGRASYON { get; set; }
        [Description("int")]
        public int TRANSFER_IRSALIYESI { get; set; }
        [Description("float")]
        public decimal EK_MALIYET_KPB { get; set; }
        [Description("float")]
        public decimal EK_MALIYET_DVZ { get; set; }
        [Description("int")]
        public int OFFLINE_DURUM { get; set; }
        [Description("int")]
        public int BLFHKODU { get; set; }
        [Description("nvarchar-20")]
        public string SOURCE_APP { get; set; }
        /// <summary>
        /// KAYIT_TARIHI, like TARIHI and DEGISTIRME_TARIHI, is a non-nullable DateTime.
        /// </summary>
        [Description("datetime")]
        public DateTime KAYIT_TARIHI { get; set; }
        [Description("int")]
        public int BLSAYIMKODU { get; set; }
        /// <summary>
        /// The eight fields ending in _M form their own block of float columns after BLSAYIMKODU,
        /// each held as decimal.
        /// </summary>
        [Description("float")]
        public decimal KPB_GMIK_M { get; set; }
        [Description("float")]
        public decimal KPB_GFYT_M { get; set; }
        [Description("float")]
        public decimal KPB_CMIK_M { get; set; }
        [Description("float")]
        public decimal KPB_CFYT_M { get; set; }
        [Description("float")]
        public decimal DVZ_GMIK_M { get; set; }
        [Description("float")]
        public decimal DVZ_GFYT_M { get; set; }
        [Description("float")]
        public decimal DVZ_CMIK_M { get; set; }
        [Description("float")]
        public decimal DVZ_CFYT_M { get; set; }
    }
}
