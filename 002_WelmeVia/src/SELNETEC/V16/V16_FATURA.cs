using System;
using System.ComponentModel;

namespace WelmeVia.SELNETEC.V16
{
    /// <summary>
    /// Temel fatura tablosu.
    /// </summary>
    public class V16_FATURA : SELNETECBASE
    {
        /// <summary>
        /// Sets no field, so a new record starts with every int and decimal at 0, every string at
        /// null and every DateTime at DateTime.MinValue (0001-01-01 00:00:00). Flags such as IPTAL,
        /// SILINDI or EFATURA_KULLAN therefore read as 0 until they are assigned. Since int and
        /// DateTime cannot be null, an unset value cannot be told apart from a stored 0 or
        /// MinValue. The base constructor runs before any property can be set. Each property
        /// carries a Description tag naming its column type: "int", "float", "datetime", or
        /// "nvarchar-N", where N is the column length in characters. For example, "nvarchar-30" on
        /// FATURA_NO allows 30 characters. Columns tagged "float" are held in decimal properties,
        /// so the tag, not the C# type, states the stored type. A value moving between the two is
        /// converted between binary floating point and decimal. In this class the tag is the only
        /// place the column type and length are recorded.
        /// </summary>
        public V16_FATURA() : base()
        {
        }

        #region Alanlar

        /// <summary>
        /// Kaydın benzersiz kimlik değeri
        /// </summary>
        [Description("int")]
        public int BLKODU { get; set; }

        /// <summary>
        /// Fatura Belge Durumu
        /// </summary>
        [Description("int")]
        public int FATURA_DURUMU { get; set; }

        /// <summary>
        /// Cari Hesap Benzersiz Kimlik No
        /// </summary>
        [Description("int")]
        public int BLCRKODU { get; set; }

        /// <summary>
        /// Cari Hesap Kodu
        /// </summary>
        [Description("nvarchar-30")]
        public string CARIKODU { get; set; }

        /// <summary>
        /// Cari Hesap Ticari Ünvanı
        /// </summary>
        [Description("nvarchar-250")]
        public string TICARI_UNVANI { get; set; }

        /// <summary>
        /// Cari Hesap Adı Soyadı
        /// </summary>
        [Description("nvarchar-101")]
        public string ADI_SOYADI { get; set; }

        /// <summary>
        /// Cari Hesap Vergi No
        /// </summary>
        [Description("nvarchar-20")]
        public string VERGI_NO { get; set; }

        /// <summary>
        /// Cari Hesap Vergi Dairesi
        /// </summary>
        [Description("nvarchar-20")]
        public string VERGI_DAIRESI { get; set; }

        /// <summary>
        /// Cari Hesap Telefonu
        /// </summary>
        [Description("nvarchar-20")]
        public string TEL1 { get; set; }

        /// <summary>
        /// Cari Hesap Faks numarası
        /// </summary>
        [Description("nvarchar-20")]
        public string FAKS { get; set; }

        /// <summary>
        /// Cari Hesap Adresi
        /// </summary>
        [Description("nvarchar-250")]
        public string ADRESI { get; set; }

        /// <summary>
        /// Cari Hesap İli
        /// </summary>
        [Description("nvarchar-25")]
        public string ILI { get; set; }

        /// <summary>
        /// Cari Hesap İlçesi
        /// </summary>
        [Description("nvarchar-25")]
        public string ILCESI { get; set; }

        /// <summary>
        /// Cari Hesap Özel Kodu
        /// </summary>
        [Description("nvarchar-20")]
        public string OZEL_KODU { get; set; }

        /// <summary>
        /// Fiyat Kullanıcı Listesi
        /// </summary>
        [Description("int")]
        public int KUL_STOK_FIYATI { get; set; }

        /// <summary>
        /// Fatura No
        /// </summary>
        [Description("nvarchar-30")]
        public string FATURA_NO { get; set; }

        /// <summary>
        /// Fatura Tarihi
        /// </summary>
        [Description("datetime")]
        public DateTime TARIHI { get; set; }

        /// <summary>
        /// Fatura Vade Tarihi
        /// </summary>
        [Description("datetime")]
        public DateTime VADESI { get; set; }

        /// <summary>
        /// Fatura Grubu
        /// </summary>
        [Description("nvarchar-35")]
        public string GRUBU { get; set; }

        /// <summary>
        /// Fatura Açıklaması
        /// </summary>
        [Description("nvarchar-100")]
        public string ACIKLAMA { get; set; }

        /// <summary>
        /// KDV Durumu
        /// </summary>
        [Description("int")]
        public int KDV_DURUMU { get; set; }

        /// <summary>
        /// KDV Oranı
        /// </summary>
        [Description("float")]
        public decimal KDV_ORANI { get; set; }

        /// <summary>
        /// Fatura Açıklama Alanı
        /// </summary>
        [Description("nvarchar-50")]
        public string EKBILGI_1 { get; set; }

        /// <summary>
        /// Fatura Açıklama Alanı
        /// </summary>
        [Description("nvarchar-50")]
        public string EKBILGI_2 { get; set; }

        /// <summary>
        /// ÖTV Kullanılsın mı?
        /// </summary>
        [Description("int")]
        public int OTV_KULLAN { get; set; }

        /// <summary>
        /// Cari Hesap İskontosu Kullanılıyormu
        /// </summary>
        [Description("int")]
        public int ISK_KUL_CARI { get; set; }

        /// <summary>
        /// Cari Hesap İskonto Oranı
        /// </summary>
        [Description("float")]
        public decimal ISK_ORAN_CARI { get; set; }

        /// <summary>
        /// Cari Hesap İskontosunun Tutarı
        /// </summary>
        [Description("float")]
        public decimal ISK_TUTAR_CARI { get; set; }

        /// <summary>
        /// 1.İskonto Kullanılıyormu
        /// </summary>
        [Description("int")]
        public int ISK_KUL_1 { get; set; }

        /// <summary>
        /// 1.İskonto Oranı
        /// </summary>
        [Description("float")]
        public decimal ISK_ORAN_1 { get; set; }

        /// <summary>
        /// 1.İskonto Tutarı
        /// </summary>
        [Description("float")]
        public decimal ISK_TUTAR_1 { get; set; }

        /// <summary>
        /// 2.İskonto Kullanılıyormu
        /// </summary>
        [Description("int")]
        public int ISK_KUL_2 { get; set; }

        /// <summary>
        /// 2.İskonto Oranı
        /// </summary>
        [Description("float")]
        public decimal ISK_ORAN_2 { get; set; }

        /// <summary>
        /// 2. İskonto Tutarı
        /// </summary>
        [Description("float")]
        public decimal ISK_TUTAR_2 { get; set; }

        /// <summary>
        /// 3.İskonto Kullanılıyormu
        /// </summary>
        [Description("int")]
        public int ISK_KUL_3 { get; set; }

        /// <summary>
        /// 3.İskonto Oranı
        /// </summary>
        [Description("float")]
        public decimal ISK_ORAN_3 { get; set; }

        /// <summary>
        /// 3.İskonto Tutarı
        /// </summary>
        [Description("float")]
        public decimal ISK_TUTAR_3 { get; set; }

        /// <summary>
        /// Stok İskontosu Kullanılıyormu
        /// </summary>
        [Description("int")]
        public int ISK_KUL_STOK { get; set; }

        /// <summary>
        /// Stok İskontosunun Tutarı
        /// </summary>
        [Description("float")]
        public decimal ISK_TUTAR_STOK { get; set; }

        /// <summary>
        /// Özel İskontosu Kullanılıyormu
        /// </summary>
        [Description("int")]
        public int ISK_KUL_OZEL { get; set; }

        /// <summary>
        /// Özel İskontosunun Tutarı
        /// </summary>
        [Description("float")]
        public decimal ISK_TUTAR_OZEL { get; set; }

        /// <summary>
        /// Alt İskonto Kullanılyormu
        /// </summary>
        [Description("int")]
        public int ISK_KUL_ALT { get; set; }

        /// <summary>
        /// Alt İskonto Oranı
        /// </summary>
        [Description("float")]
        public decimal ISK_ORAN_ALT { get; set; }

        /// <summary>
        /// Alt İskonto1 Tutarı
        /// </summary>
        [Description("float")]
        public decimal ISK_TUTAR_ALT1 { get; set; }

        /// <summary>
        /// Alt İskonto2 Tutarı
        /// </summary>
        [Description("float")]
        public decimal ISK_TUTAR_ALT2 { get; set; }

        /// <summary>
        /// Hesaplar Cari Hesaba İşlenecek Mi
        /// </summary>
        [Description("int")]
        public int CARIHRK_ISLE { get; set; }

        /// <summary>
        /// Hesaplar Stok Hesabına İşlenecek Mi
        /// </summary>
        [Description("int")]
        public int STOKHRK_ISLE { get; set; }

        /// <summary>
        /// Fatura Heseplarında Döviz Kullanılsın Mı?
        /// </summary>
        [Description("int")]
        public int DOVIZ_KULLAN { get; set; }

        /// <summary>
        /// Kullanılacak Döviz
        /// </summary>
        [Description("nvarchar-2")]
        public string DOVIZ_BIRIMI { get; set; }

        /// <summary>
        /// Cari Hesaba Para Birimi İşlenecekmi?
        /// </summary>
        [Description("int")]
        public int KPBDVZ_CARI { get; set; }

        /// <summary>
        /// Stok Hesaplarında Döviz Kullanılsımı?
        /// </summary>
        [Description("int")]
        public int DVZ_HSISLE_STOK { get; set; }

        /// <summary>
        /// Cari Hesaplarda Döviz Kullanılsımı?
        /// </summary>
        [Description("int")]
        public int DVZ_HSISLE_CARI { get; set; }

        /// <summary>
        /// Fatura Kesilen Yatırımlar Pazarlama Bilgileri Belirlenirken Kullanılsın Mı?
        /// </summary>
        [Description("int")]
        public int PAZ_DURUMU { get; set; }

        /// <summary>
        /// Belirlenen Muhasebe Uygulamasına Göre Müşterinin Portföyünü Yöneten Personelin Adı
        /// </summary>
        [Description("nvarchar-40")]
        public string PAZ_PERSONEL { get; set; }

        /// <summary>
        /// Müşterinin Portföyünü Yöneten Personelin Benzersiz Kimlik Numarası
        /// </summary>
        [Description("int")]
        public int PAZ_PERS_BLKODU { get; set; }

        /// <summary>
        /// Faturada Hesaplanan Ürün Bazında Prim Tutarı
        /// </summary>
        [Description("float")]
        public decimal PAZ_URUN_TUTARI { get; set; }

        /// <summary>
        /// Faturada Hesaplanan Ürün Bazında Prim Oranı
        /// </summary>
        [Description("float")]
        public decimal PAZ_URUN_ORANI { get; set; }

        /// <summary>
        /// Faturada Hesaplanan İşçilik Bazında Prim Oranı
        /// </summary>
        [Description("float")]
        public decimal PAZ_ISC_ORANI { get; set; }

        /// <summary>
        /// Faturada Hesaplanan İşçilik Bazında Prim Tutarı
        /// </summary>
        [Description("float")]
        public decimal PAZ_ISC_TUTARI { get; set; }

        /// <summary>
        /// Müşterinin Sevk Adresi
        /// </summary>
        [Description("nvarchar-250")]
        public string SEVK_ADRESI { get; set; }

        /// <summary>
        /// Müşterinin Bulunduğu İl
        /// </summary>
        [Description("nvarchar-25")]
        public string SEVK_ILI { get; set; }

        /// <summary>
        /// Müşterinin Bulunduğu İlçe
        /// </summary>
        [Description("nvarchar-25")]
        public string SEVK_ILCESI { get; set; }

        /// <summary>
        /// Hesaplanın Kontör Tutarı
        /// </summary>
        [Description("float")]
        public decimal TOPLAM_ALT_KPB { get; set; }

        /// <summary>
        /// Hesplanan İskonto Tutarı
        /// </summary>
        [Description("float")]
        public decimal TOPLAM_ISK_KPB { get; set; }

        /// <summary>
        /// Hesaplanan Ara Toplam Tutarı
        /// </summary>
        [Description("float")]
        public decimal TOPLAM_ARA_KPB { get; set; }

        /// <summary>
        /// Hesaplanan Yuvarlama Tutarı
        /// </summary>
        [Description("float")]
        public decimal YUVARLAMA_KPB { get; set; }

        /// <summary>
        /// Hesaplanan KDV Toplamı
        /// </summary>
        [Description("float")]
        public decimal TOPLAM_KDV_KPB { get; set; }

        /// <summary>
        /// Hesaplanan ÖTV Tutarı
        /// </summary>
        [Description("float")]
        public decimal TOPLAM_OTV_KPB { get; set; }

        /// <summary>
        /// Hesaplanan Genel Toplam
        /// </summary>
        [Description("float")]
        public decimal TOPLAM_GENEL_KPB { get; set; }

        /// <summary>
        /// Stok Kartında Miktar 1 Alınarak Toplanan Miktar
        /// </summary>
        [Description("float")]
        public decimal MIKTAR1_TOPLAM { get; set; }

        /// <summary>
        /// Stok Kartında Miktar 2 Alınarak Toplanan Miktar
        /// </summary>
        [Description("float")]
        public decimal MIKTAR2_TOPLAM { get; set; }

        /// <summary>
        /// Hesaplanan Tutarın Dövkiz Cinsinden Toplamı
        /// </summary>
        [Description("float")]
        public decimal TOPLAM_ALT_DVZ { get; set; }

        /// <summary>
        /// Hesaplanan İskontonun Dövkiz Cinsinden Toplamı
        /// </summary>
        [Description("float")]
        public decimal TOPLAM_ISK_DVZ { get; set; }

        /// <summary>
        /// Hesaplanan Ara Toplamın Dövkiz Cinsinden Toplamı
        /// </summary>
        [Description("float")]
        public decimal TOPLAM_ARA_DVZ { get; set; }

        /// <summary>
        /// Hesaplanan Yuvarlamanın Dövkiz Cinsinden Toplamı
        /// </summary>
        [Description("float")]
        public decimal YUVARLAMA_DVZ { get; set; }

        /// <summary>
        /// Hesaplanan KDV Tutarının Dövkiz Cinsinden Toplamı
        /// </summary>
        [Description("float")]
        public decimal TOPLAM_KDV_DVZ { get; set; }

        /// <summary>
        /// Hesaplanan ÖTV Tutarının Dövkiz Cinsinden Toplamı
        /// </summary>
        [Description("float")]
        public decimal TOPLAM_OTV_DVZ { get; set; }

        /// <summary>
        /// Hesaplanan Genel Toplamın Dövkiz Cinsinden  Toplamı
        /// </summary>
        [Description("float")]
        public decimal TOPLAM_GENEL_DVZ { get; set; }

        /// <summary>
        /// Fatura E-Faturaya Çevrilip Çevirilmediği
        /// </summary>
        [Description("int")]
        public int FATURA_KESILDI { get; set; }

        /// <summary>
        /// Stok Oranlarına Göre Hesaplanan İskonto Tutarı
        /// </summary>
        [Description("float")]
        public decimal TOPLAM_ISK_STOK { get; set; }

        /// <summary>
        /// Faturanın Cari Hesap Oranlarına Göre Hesaplanan İskonto Oranı
        /// </summary>
        [Description("float")]
        public decimal TOPLAM_ISK_FAT { get; set; }

        /// <summary>
        /// Hesaplanan Toplam Oranlarının Yüzde Toplamı
        /// </summary>
        [Description("float")]
        public decimal TOPLAM_ISK_YUZDESI { get; set; }

        /// <summary>
        /// Belge Düzenlenme Tarihi
        /// </summary>
        [Description("datetime")]
        public DateTime DEGISTIRME_TARIHI { get; set; }

        /// <summary>
        /// Faturayı Kaydeden Kişi
        /// </summary>
        [Description("nvarchar-20")]
        public string KAYDEDEN { get; set; }

        /// <summary>
        /// Faturayı Düzenleyen Kişi
        /// </summary>
        [Description("nvarchar-20")]
        public string DEGISTIREN { get; set; }

        ///<summary>
        /// Kayıtın Vadeli Olup Olmadığı
        /// </summary>
        [Description("int")]
        public int VADE_DURUMU { get; set; }

        /// <summary>
        /// Ortalama Vade Hesaplansın Mı Hesaplanmasın mı
        /// </summary>
        [Description("int")]
        public int ORTALAMA_VADE { get; set; }

        /// <summary>
        /// Fatura İptal Edilmişmi
        /// </summary>
        [Description("int")]
        public int IPTAL { get; set; }

        /// <summary>
        /// Fatura Silinmiş mi
        /// </summary>
        [Description("int")]
        public int SILINDI { get; set; }

        /// <summary>
        /// Hesaplanan KDV Tutarı Döviz Cinsinden
        /// </summary>
        [Description("float")]
        public decimal HESAPLANAN_KDV_DVZ { get; set; }

        /// <summary>
        /// Hesaplanan KDV Tutarı Kontör Para Birimi Cinsinden
        /// </summary>
        [Description("float")]
        public decimal HESAPLANAN_KDV_KPB { get; set; }

        /// <summary>
        /// Tevkiat Oranı 1
        /// </summary>
        [Description("int")]
        public int TEVKIFAT_ORANI_1 { get; set; }

        /// <summary>
        /// Tevkifat Oranı 2
        /// </summary>
        [Description("int")]
        public int TEVKIFAT_ORANI_2 { get; set; }

        /// <summary>
        /// Hesaplanan Tutarın Döviz Cinsinden
        /// </summary>
        [Description("float")]
        public decimal TEVKIFAT_TUTARI_DVZ { get; set; }

        /// <summary>
        /// Hesaplanan Tutarın Kontör pb Cinsinden
        /// </summary>
        [Description("float")]
        public decimal TEVKIFAT_TUTARI_KPB { get; set; }

        /// <summary>
        /// Fatura Tipi
        /// </summary>
        [Description("int")]
        public int FATURA_TIPI { get; set; }

        /// <summary>
        /// Gelir Muhasabesi Entegrasyonu
        /// </summary>
        [Description("int")]
        public int GM_ENTEGRASYON { get; set; }

        /// <summary>
        /// Özel İletişim Vergisi Toplamı
        /// </summary>
        [Description("float")]
        public decimal TOPLAM_OIV_KPB { get; set; }

        /// <summary>
        /// Özel İletişim Vergisi Toplamı
        /// </summary>
        [Description("float")]
        public decimal TOPLAM_OIV_DVZ { get; set; }

        /// <summary>
        /// Özel İletişim Vergisi Kullanımı
        /// </summary>
        [Description("int")]
        public int OIV_KULLAN { get; set; }

        /// <summary>
        /// Diğer Açıklamalar
        /// </summary>
        [Description("nvarchar-500")]
        public string ACIKLAMA_2 { get; set; }

        /// <summary>
        /// Kayda Ait Fırsat Benzersiz Kimlik No
        /// </summary>
        [Description("int")]
        public int BLFIRSATKODU { get; set; }

        /// <summary>
        /// Furanın Ait Olduğu Şube
        /// </summary>
        [Description("nvarchar-30")]
        public string SUBE_KODU { get; set; }

        /// <summary>
        /// İhraç Kaydı
        /// </summary>
        [Description("int")]
        public int IHRAC_KAYDI { get; set; }

        /// <summary>
        /// Otel Entegrasyon
        /// </summary>
        [Description("nvarchar-30")]
        public string OTEL_ENTEGRASYON { get; set; }

        /// <summary>
        /// Ülkesi
        /// </summary>
        [Description("nvarchar-25")]
        public string ULKESI { get; set; }

        /// <summary>
        /// Sevk Ülkesi
        /// </summary>
        [Description("nvarchar-25")]
        public string SEVK_ULKESI { get; set; }

        /// <summary>
        /// Stok Birebir Fiyatlandırma Benzersiz Kimlik No
        /// </summary>
        [Description("int")]
        public int YDF_BLBNHSKODU { get; set; }

        /// <summary>
        /// Kontör Para Birimi Cinsinden Sigorta Tutarı
        /// </summary>
        [Description("float")]
        public decimal YDF_KPB_EKUC_SIGORTA { get; set; }

        /// <summary>
        /// Kontör Para Birimi Cinsinden Navlun Tutarı
        /// </summary>
        [Description("float")]
        public decimal YDF_KPB_EKUC_NAVLUN { get; set; }

        /// <summary>
        /// Kontör Para Birimi Cinsinden Gümrük Tutarı
        /// </summary>
        [Description("float")]
        public decimal YDF_KPB_EKUC_GUMRUK { get; set; }

        /// <summary>
        /// Doviz Cinsinden Sigorta Tutarı
        /// </summary>
        [Description("float")]
        public decimal YDF_DVZ_EKUC_SIGORTA { get; set; }

        /// <summary>
        /// Doviz Cinsinden Navlun Tutarı
        /// </summary>
        [Description("float")]
        public decimal YDF_DVZ_EKUC_NAVLUN { get; set; }

        /// <summary>
        /// Doviz Cinsinden Gümrük Tutarı
        /// </summary>
        [Description("float")]
        public decimal YDF_DVZ_EKUC_GUMRUK { get; set; }

        /// <summary>
        /// Tutar Tipi
        /// </summary>
        [Description("int")]
        public int YDF_TUTAR_TIPI { get; set; }

        /// <summary>
        /// Tutar Tipi Açıklaması
        /// </summary>
        [Description("nvarchar-25")]
        public string YDF_TUTAR_TIPI_ACIKLAMA { get; set; }

        /// <summary>
        /// Fatura Adresi
        /// </summary>
        [Description("nvarchar-250")]
        public string ADRESI_FATURA { get; set; }

        /// <summary>
        /// Fatura Ili
        /// </summary>
        [Description("nvarchar-25")]
        public string ILI_FATURA { get; set; }

        /// <summary>
        /// Fatura Ilcesi
        /// </summary>
        [Description("nvarchar-25")]
        public string ILCESI_FATURA { get; set; }

        /// <summary>
        /// Fatura Ülkesi
        /// </summary>
        [Description("nvarchar-25")]
        public string ULKESI_FATURA { get; set; }

        /// <summary>
        /// Carinin Doviz Tulunda İskonto Tutarı
        /// </summary>
        [Description("float")]
        public decimal ISK_TUTAR_CARI_DVZ { get; set; }

        /// <summary>
        /// İlk İskontonun Döviz Cinsinden Miktarı
        /// </summary>
        [Description("float")]
        public decimal ISK_TUTAR_1_DVZ { get; set; }

        /// <summary>
        /// İkinci İskontonun Döviz Cinsinden Miktarı
        /// </summary>
        [Description("float")]
        public decimal ISK_TUTAR_2_DVZ { get; set; }

        /// <summary>
        /// Üçüncü İskontonun Döviz Cinsinden Miktarı
        /// </summary>
        [Description("float")]
        public decimal ISK_TUTAR_3_DVZ { get; set; }

        /// <summary>
        /// Stok İskontosu Döviz Cinsinden Tutarr
        /// </summary>
        [Description("float")]
        public decimal ISK_TUTAR_STOK_DVZ { get; set; }

        /// <summary>
        /// Özel İskonto Döviz Cinsinden Miktarı
        /// </summary>
        [Description("float")]
        public decimal ISK_TUTAR_OZEL_DVZ { get; set; }

        /// <summary>
        /// Alt İskonto Döviz Cinsinden Miktarı
        /// </summary>
        [Description("float")]
        public decimal ISK_TUTAR_ALT1_DVZ { get; set; }

        /// <summary>
        /// Alt İskonto Döviz Cinsinden Miktarı
        /// </summary>
        [Description("float")]
        public decimal ISK_TUTAR_ALT2_DVZ { get; set; }

        /// <summary>
        /// Stok İskontosunun Döviz Cinsinden Toplamı
        /// </summary>
        [Description("float")]
        public decimal TOPLAM_ISK_STOK_DVZ { get; set; }

        /// <summary>
        /// Cari İskontosunun Döviz Cinsinden Toplamı
        /// </summary>
        [Description("float")]
        public decimal TOPLAM_ISK_FAT_DVZ { get; set; }

        /// <summary>
        /// Hesaplanan Ürün Bazında Prim Tutarının Döviz Cinsinden Miktarı
        /// </summary>
        [Description("float")]
        public decimal PAZ_URUN_TUTARI_DVZ { get; set; }

        /// <summary>
        /// Hesaplanan İşçilik Bazında Prim Tutarının Döviz Cinsinden Toplamı
        /// </summary>
        [Description("float")]
        public decimal PAZ_ISC_TUTARI_DVZ { get; set; }

        /// <summary>
        /// E Fatura Kullanılsın Mı
        /// </summary>
        [Description("int")]
        public int EFATURA_KULLAN { get; set; }

        /// <summary>
        /// E-Fatura Durumu
        /// </summary>
        [Description("int")]
        public int EFATURA_DURUM { get; set; }

        /// <summary>
        /// E-Fatura Belgesinin Benzersiz Kimlik Numarası
        /// </summary>
        [Description("nvarchar-60")]
        public string EFATURA_GUID { get; set; }

        /// <summary>
        /// E-Faturada Bu Kaydın Numarası
        /// </summary>
        [Description("nvarchar-16")]
        public string EFATURA_FATURANO { get; set; }

        /// <summary>
        /// KDV 8 Oranı Hesaplanan KDVleri Toplanan Kontör Tutarı
        /// </summary>
        [Description("float")]
        public decimal TOPLAM_KDV_85_KPB { get; set; }

        /// <summary>
        /// KDV 8 Oranı Hesaplanan KDVleri Toplanan Doviz Tutarı
        /// </summary>
        [Description("float")]
        public decimal TOPLAM_KDV_85_DVZ { get; set; }

        /// <summary>
        /// KDV 8 Oranında Hesaplanan Kontör Tutarı
        /// </summary>
        [Description("float")]
        public decimal KDV85_MATRAHI_KPB { get; set; }

        /// <summary>
        /// Silindiğinde Manuel Olarak Girilen Ek Maliyet Tutarı
        /// </summary>
        [Description("float")]
        public decimal EK_MALIYET_KPB { get; set; }

        /// <summary>
        /// Faturanın Cari Hesaba Aktarıldığını Ön Kontrolü
        /// </summary>
        [Description("int")]
        public int CARIHRKISLE_DISABLED { get; set; }

        /// <summary>
        /// Stok Hareketinin Stok Kartına Aktarılıp Aktarıl Madığının Ön Kontrolü
        /// </summary>
        [Description("int")]
        public int STOKHRKISLE_DISABLED { get; set; }

        /// <summary>
        /// Faturanın Dip Toplamlarının İhraç Kaydındaki Tutarlar Kullanılarak Hesaplanması
        /// </summary>
        [Description("float")]
        public decimal KPB_EKKESINTILER { get; set; }

        /// <summary>
        /// Faturanın Dip Toplamlarının İhraç Kaydındaki Dövkiz Tutarları Kullanılarak Hesaplan Ması
        /// </summary>
        [Description("float")]
        public decimal DVZ_EKKESINTILER { get; set; }

        /// <summary>
        /// Surekli Dolduruluyor Lütfen Kullanırken Dökümana Bakın
        /// </summary>
        [Description("int")]
        public int BONUS_ISLE { get; set; }
        /// <summary>
        /// Date: 10.03.2017, Offline Durum Bilgisini Belirtir.  Depo, Özel Saha Gibi Mobil Uygulamalarda Kullanılacaktır.
        /// </summary>
        [Description("int")]
        public int OFFLINE_DURUM { get; set; }
        /// <summary>
        /// Date: 10.03.2017, Offline Sırasında Oluşturulan BLKODU Benzersiz Kimlik Numarasını Belirtir. Depo, Özel Saha Gibi Mobil Uygulamalarda Kullanılacaktır.
        /// </summary>
        [Description("int")]
        public int OFFLINE_BLKODU { get; set; }

        /// <summary>
        /// Fırsat İle Bağlantılı Kampanyanın Benzersiz Kimlik Numarası
        /// </summary>
        [Description("int")]
        public int BLKAMPANYAKODU { get; set; }
        /// <summary>
        /// Date: 09.03.2017, Kaydın hangi uygulama ile eklendiği bilgisi. Web üzerinden oluşturulan kayıtlar finans, finwsrv olarak işaretlenir, Mobiller ve Depo ise diğer uygulamalar tarafından girilen kayıtlardır.
///                 Fiş ve faturalar E-Faturaya aktarılamaz.
/// </summary>
        [Description("nvarchar-20")]
        public string SOURCE_APP { get; set; }
        /// <summary>
        /// Date: 10.03.2017, Fatura Serisi Bilgisi
/// </summary>
        [Description("nvarchar-10")]
        public string FATURA_SERI { get; set; }
        /// <summary>
        /// Date: 13.09.2017, Gelir Muhasebesi Entegrasyonu Tescil No Bilgisi
/// </summary>
        [Description("nvarchar-20")]
        public string GM_GGB_TESCIL_NO { get; set; }
        /// <summary>
        /// Date: 13.09.2017, Gelir Muhasebesi Fatura #9 Bilgisi Fatura Tarihine Göre ‘YYYY-MM ‘Ay Hesabı Ile Set Edilir
/// </summary>
        [Description("nvarchar-6")]
        public string GM_FAT_IND_DONEMI { get; set; }
        /// <summary>
        /// Date: 13.09.2017, Gelir Muhasebesi Araç Vergi Toplamı Bilgisi
/// </summary>
        [Description("nvarchar-11")]
        public string GM_ARACI_VRTC { get; set; }

        /// <summary>
        /// Date: 09.10.2017, Kopilalara Yapıştırır Ve Yuvarlama Global Parametresindeki Kurallar Uygulanarak Yuvarlama Kullan Sekmesine Göre Uygular
/// </summary>
        [Description("int")]
        public int YUVARLAMA_KULLAN { get; set; }

        /// <summary>
        /// Date: 01.11.2017,Mobil Satış Gibi Uygulamlardan Gönderilen Faturaların Cep Telefonunu Iceriri.
/// </summary>
        [Description("nvarchar-20")]
        public string CEP_TEL { get; set; }
        /// <summary>
        /// Date: 01.11.2017,Bu Değer Kayıt Tarihiyle Aynı Olmayabilir (#8), Kayıt Her Hangi Bir Sebepten Farklı Bir Işyeri Ve Tarihte Gerçekleşiyorsa Bilgiler Kısmına Girilir.
/// </summary>
        [Description("datetime")]
        public DateTime KAYIT_TARIHI { get; set; }

        /// <summary>
        /// Date: 07.11.2017, E-Fatura Açıklaması
/// </summary>
        [Description("nvarchar-100")]
        public string EFATURA_ACIKLAMA { get; set; }
        /// <summary>
        /// Date: 07.11.2017, Faturanın E-Faturaya Gönderildiği Tarih Bilgisini Inceler (#8)
/// </summary>
        [Description("datetime")]
        public DateTime EFATURA_GOND_TARIHI { get; set; }
        /// <summary>
        /// Date: 07.11.2017, E-Fatura Gibi Ve Mobil Satış Gibi Harici Platformlardan Yazılan E-Belge Faturalarında GIB Durumu (#8)
/// </summary>
        [Description("int")]
        public int EFATURA_GIB_DURUM { get; set; }

        /// <summary>
        /// Date: 07.11.2017, E-Fatura Senaryo (#8)
/// </summary>
        [Description("int")]
        public int EFATURA_SENARYO { get; set; }
        /// <summary>
        /// At most 20 characters, the same limit as KARGO_FIRMASI below. It stays null when never
        /// assigned.
        /// </summary>
        [Description("nvarchar-20")]
        public string KARGO_NO { get; set; }
        /// <summary>
        /// At most 30 characters. EDF_BELGE_TURU_DIG has the same length, so a value copied between
        /// the two fits either column.
        /// </summary>
        [Description("nvarchar-30")]
        public string EDF_BELGE_TURU { get; set; }
        /// <summary>
        /// Same 30-character limit as EDF_BELGE_TURU.
        /// </summary>
        [Description("nvarchar-30")]
        public string EDF_BELGE_TURU_DIG { get; set; }
        /// <summary>
        /// Only 10 characters, the shortest column in this group. A value that fits EDF_BELGE_TURU
        /// or EDF_BELGE_TURU_DIG may not fit here.
        /// </summary>
        [Description("nvarchar-10")]
        public string YEVMIYE_BELGETURU { get; set; }
        /// <summary>
        /// At most 20 characters, the same limit as KARGO_NO.
        /// </summary>
        [Description("nvarchar-20")]
        public string KARGO_FIRMASI { get; set; }
        /// <summary>
        /// Int column in the same form as BLKODU, BLCRKODU and PAZ_PERS_BLKODU. It starts at 0, and
        /// an unset value cannot be told apart from a stored 0.
        /// </summary>
        [Description("int")]
        public int SEVK_BLKODU { get; set; }
        /// <summary>
        /// At most 30 characters, the same length as CARIKODU and SUBE_KODU.
        /// </summary>
        [Description("nvarchar-30")]
        public string SEVK_TANIMI { get; set; }
        /// <summary>
        /// 101 characters, the same length as ADI_SOYADI, so a value taken from that field fits
        /// without cutting.
        /// </summary>
        [Description("nvarchar-101")]
        public string SEVK_YETKILISI { get; set; }
        /// <summary>
        /// 20 characters, the same length as TEL1, FAKS and CEP_TEL, so any of those values fits
        /// here as it stands.
        /// </summary>
        [Description("nvarchar-20")]
        public string SEVK_TEL { get; set; }

        /// <summary>
        /// Date: 20.11.2017, Online Prim Aktarma Isleminde Giden Prim Isk Tutari
/// </summary>
        [Description("float")]
        public decimal ISK_TUTAR_PRM { get; set; }
        /// <summary>
        /// Date: 20.11.2017, Online Prim Aktarma Isleminde Giden Prim Isk Tutari DVZ
/// </summary>
        [Description("float")]
        public decimal ISK_TUTAR_PRM_DVZ { get; set; }
        /// <summary>
        /// Date: 28.02.2018, Fatura E-Fatura Hesaplamalarina Dahil Edilir
/// </summary>
        [Description("int")]
        public int EFATURA_HESAP { get; set; }
        /// <summary>
        /// Date: 29.03.2018,1:Elektronik 0:Kagit E/K
/// </summary>
        [Description("int")]
        public int EFATURA_GONDTIPI { get; set; }
        /// <summary>
        /// Date: 29.03.2018,1: Ticari 2: Iade 3: Istisna 4: GIG 5:IHR E-Belge Tipi (E/K)
/// </summary>
        [Description("int")]
        public int EFATURA_TURU { get; set; }
        /// <summary>
        /// Date: 29.03.2018,  Gerçek Kişi veya Tüzel Kişi E-Belge E-Tipi (E/K)
/// </summary>
        [Description("nvarchar-15")]
        public string EFATURA_TIPI { get; set; }
        /// <summary>
        /// Date: 18.05.2018, Sablonlara Ulasmak Icin Kullanilacak Degisken
/// </summary>
        [Description("nvarchar-20")]
        public string EFATURA_SABLONKODU { get; set; }

        /// <summary>
        /// Date: 08.06.2018, Surekli Dolduruluyor Lütfen Kullanırken Dökümana Bakın
/// </summary>
        [Description("float")]
        public decimal BONUS_ODEME_TUTARI { get; set; }
        /// <summary>
        /// Date: 08.06.2018, Surekli Dolduruluyor Lütfen Kullanırken Dökümana Bakın
/// </summary>
        [Description("int")]
        public int EFATURA_ETICARET { get; set; }
        /// <summary>
        /// Date: 29.06.2018,"Nakit, Havale, Kredikartı, Diğer ODEME_TURU"
/// </summary>
        [Description("nvarchar-4")]
        public string EFATURA_ODEME_TURU { get; set; }
        /// <summary>
        /// Date: 29.06.2018,Ödeme Açıklaması
/// </summary>
        [Description("nvarchar-50")]
        public string EFATURA_ODEME_TURU_DIGER { get; set; }
        /// <summary>
        /// Date: 29.06.2018,  E TICARET SITE ADI
/// </summary>
        [Description("nvarchar-100")]
        public string EFATURA_SITE_ADI { get; set; }
        /// <summary>
        /// Date: 29.06.2018,  E TICARET TA FIRMA KIMLIK BILGISI
/// </summary>
        [Description("nvarchar-11")]
        public string EFATURA_TFIRMA_VKN { get; set; }
        /// <summary>
        /// Date: 29.06.2018,  E TICARET TA FIRMA KIMLIK BILGISI
/// </summary>
        [Description("nvarchar-75")]
        public string EFATURA_TFIRMA_ADI { get; set; }
        /// <summary>
        /// Date: 13.07.2018, E Fatura Malumat Mailine Göndermesi Icin Kullanilir.
/// </summary>
        [Description("int")]
        public int EFATURA_MAILGOND { get; set; }
        /// <summary>
        /// Date: 22.07.2018,Her Satırın Farklı Ips Kodundaki Sunuculara Gidiyor Ise Bunların Birleştirilmesi Için
/// </summary>
        [Description("nvarchar-40")]
        public string OFFLINE_GUID { get; set; }
        /// <summary>
        /// Date: 31.07.2018,Araci Firma Web Adresi 75 Uzunlugunda
/// </summary>
        [Description("nvarchar-75")]
        public string EFATURA_ARACI_FIRMA { get; set; }
        /// <summary>
        /// Date: 10.09.2018,E Fatura Veri Zorunlu
/// </summary>
        [Description("nvarchar-30")]
        public string EFATURA_MAPCODE { get; set; }
        /// <summary>
        /// Date: 10.09.2018,Kaydin Irsaliyesi Varsa Onun Hareket Kodu
/// </summary>
        [Description("int")]
        public int BLITHALATKODU { get; set; }
        /// <summary>
        /// Date: 10.09.2018,E Fatura Veri Zorunlu
/// </summary>
        [Description("nvarchar-100")]
        public string EFATURA_POSTA_KUTUSU { get; set; }
        /// <summary>
        /// Date: 9.11.2018, Artik Cari Hesapta Saklanmayacak Efatura Icin
/// </summary>
        [Description("nvarchar-20")]
        public string EFATURA_PASAPORT_NO { get; set; }
        /// <summary>
        /// Date: 9.11.2018, Artik Cari Hesapta Saklanmayacak Efatura Icin
/// </summary>
        [Description("datetime")]
        public DateTime EFATURA_PASAPORT_TARIHI { get; set; }
        /// <summary>
        /// Date: 9.11.2018, Artik Cari Hesapta Saklanmayacak Efatura Icin
/// </summary>
        [Description("nvarchar-5")]
        public string EFATURA_UYRUK { get; set; }
        /// <summary>
        /// Date: 9.11.2018, E-Arsiv Cahmpanya Operasyonlari Icin
/// </summary>
        [Description("nvarchar-15")]
        public string EFATURA_ARCKRM_VERGINO { get; set; }
        /// <summary>
        /// Date: 9.11.2018, E-Arsiv Cahmpanya Operasyonlari Icin
/// </summary>
        [Description("nvarchar-250")]
        public string EFATURA_ARCKRM_UNVANI { get; set; }
        /// <summary>
        /// Date: 8.12.2018, Efatura 30 Günlük Kurallardan Gelen Zorlamalarda Kullanilmak Icin Eklendi
/// </summary>
        [Description("nvarchar-30")]
        public string FATURA_NO_ERP { get; set; }
        /// <summary>
        /// Date: 08.12.2018, SGK E-FATURA
/// </summary>
        [Description("nvarchar-20")]
        public string EFATURA_SGK_FATURA_TIPI { get; set; }
        /// <summary>
        /// Date: 08.12.2018, SGK E-FATURA
/// </summary>
        [Description("nvarchar-40")]
        public string EFATURA_SGK_MKL_KODU { get; set; }
        /// <summary>
        /// Date: 08.12.2018, SGK E-FATURA
/// </summary>
        [Description("nvarchar-100")]
        public string EFATURA_SGK_MKL_ADI { get; set; }
        /// <summary>
        /// Date: 08.12.2018, SGK E-FATURA
/// </summary>
        [Description("nvarchar-40")]
        public string EFATURA_SGK_DOSYA_NO { get; set; }
        /// <summary>
        /// Date: 08.12.2018, SGK E-FATURA
/// </summary>
        [Description("datetime")]
        public DateTime EFATURA_SGK_DONEM_BSL { get; set; }
        /// <summary>
        /// Date: 08.12.2018, SGK E-FATURA
/// </summary>
        [Description("datetime")]
        public DateTime EFATURA_SGK_DONEM_BTS { get; set; }
        /// <summary>
        /// Date: 08.12.2018, KARGO TARIHI
/// </summary>
        [Description("datetime")]
        public DateTime KARGO_TARIHI { get; set; }

        /// <summary>
        /// Date: 10.01.19, Tevkifatlarda Limit Hesaplamasi Icin Eklendi
/// </summary>
        [Description("int")]
        public int TEVKIFAT_LIMIT_KULLAN { get; set; }
        /// <summary>
        /// Date: 04.09.18, EK_MALIYET_DVZ Ekleme
/// </summary>
        [Description("float")]
        public decimal EK_MALIYET_DVZ { get; set; }
        /// <summary>
        /// Date: 23-01-19, Bedelsiz E-Faturalarda TaxFreeAmount Etiketine 0 Basılıyor.
/// </summary>
        [Description("int")]
        public int EFATURA_BEDELSIZ { get; set; }
        /// <summary>
        /// Date: 30.01.19, EFATURA_MAILGOND Alanini MAIL Adresi Olarak Kullanip Gondermek Icin Kullaniliyor
/// </summary>
        [Description("nvarchar-60")]
        public string E_MAIL { get; set; }

        /// <summary>
        /// Date: 29-04-19, Virman Calismasi
/// </summary>

        [Description("int")]
        public int VIRMAN_BLCRKODU { get; set; }
        /// <summary>
        /// Date: 16-05-19, Otel Kunalliklari Kontenjan Tutari
/// </summary>
        [Description("float")]
        public decimal TOPLAM_OTEL_KNKVR_KPB { get; set; }
        /// <summary>
        /// Date: 16-05-19, Otel Kunalliklari Kontenjan Tutari
/// </summary>
        [Description("float")]
        public decimal TOPLAM_OTEL_KNKVR_DVZ { get; set; }
        /// <summary>
        /// Date: 29-05-19, Seri kurallari (Seri Numarasi Olusturma) Uygulandiginda Baglandigi Sayac
/// </summary>
        [Description("int")]
        public int BLSAYACKODU { get; set; }
        /// <summary>
        /// Date: 04-09-19, Otomatik E-Fatura Gonderimi
/// </summary>
        [Description("int")]
        public int OTO_EFATURA_GONDERIMI { get; set; }
        /// <summary>
        /// Date: 04-09-19, Otomatik E-Fatura Gonderimi
/// </summary>
        [Description("nvarchar-500")]
        public string OTO_GONDERIM_HATA { get; set; }

        /// <summary>
        /// Date: 29.10.19, KAMU e-fatura icin Hizmet birimi VKN numarasi
/// </summary>
        [Description("nvarchar-20")]
        public string EFATURA_HBIRIMI_VERGINO { get; set; }
        /// <summary>
        /// Date: 29-01-20, E-Belge Hesaplarina Dahil Edilmesi
/// </summary>
        [Description("int")]
        public int EBELGE { get; set; }
        /// <summary>
        /// Date: 29-01-20, Entegratore dahil edilecegi zaman artirilacak sayi
/// </summary>
        [Description("int")]
        public int ENTEGRATOR { get; set; }
        #endregion


    }
}
