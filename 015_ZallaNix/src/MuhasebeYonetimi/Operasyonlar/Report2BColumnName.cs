/*
 * Holds the Turkish column captions used by a production-cost report, keyed by short field names,
 * so code can refer to a column by name instead of repeating its caption text. Each caption is a
 * plain static string field that any code can read or reassign.
 */
namespace ZallaNix.MuhasebeYonetimi.Operasyonlar
{
    /// <summary>
    /// The fields are not readonly, so a reassignment anywhere changes the caption for every later
    /// reader in the process.
    /// </summary>
    public static class Report2BColumnName
    {
        public static string UrunGrupKodu = "Ürün Grup Kodu";
        public static string StokKodu = "Stok Kodu";
        public static string StokAdi = "Stok Adı";
        public static string IsEmri = "İş Emri Kodu";
        public static string Miktar = "Miktar";
        public static string TamamlananMiktar = "Tamamlanan Miktar";
        public static string AcilisTarihi = "İş Emri Açılış Tarihi";
        public static string KapanisTarihi = "İş Emri Kapanış Tarihi";
        public static string OperasyonSiraNo = "Operasyon Sıra No";
        public static string OperasyonKodu = "Operasyon Kodu";
        public static string OperasyonAdi = "Operasyon İsmi";
        public static string OperasyonTekrarSayisi = "Operasyon Tekrar Sayısı";
        public static string IsMerkezi = "İş Merkezi";
        public static string SorMerKodu = "Sorumluluk Merkezi Kodu";
        public static string SorMerAdi = "Sorumluluk Merkezi Adı";
        public static string KurulumHazirlikSuresi = "Kurulum Hazırlık Süresi";
        public static string DegiskenOperasyonSuresi = "Değişken Operasyon Süresi";
        public static string ToplamBlokSure = "Toplam Blok Süre";
        public static string BlokSurePlanlanan = "Blok Süre Planlanan";
        public static string BlokSureGerceklesen = "Blok Süre Gerçekleşen";
        public static string BlokSureFormat = "Blok Süre (Format)";
        public static string BoyaKG = "Boya KG";
        public static string TinerKG = "Tiner KG";
        public static string BoyaMaliyet = "Boya Maliyet";
        public static string TinerMaliyet = "Tiner Maliyet";
        public static string BirimMaliyet = "Birim Maliyet";
        public static string UretimMiktari = "Üretim Miktarı";
        public static string YeniUretimMiktari = "Yeni Üretim Miktarı";
        public static string ToplamMalzemeMaliyet = "Toplam Malzeme Maliyet";
        public static string GenelToplamMalzemeMaliyeti = "Genel Toplam Malzeme Maliyeti";
        public static string IscilikBlokSaat = "İşçilik Blok Saat";
        public static string TuketimKodu = "Tüketim Kodu";
        public static string TuketimMiktari = "Tüketim Miktarı";
        /// <summary>
        /// The caption here is the abbreviated "H.O Birimi", while the field name is spelled out in
        /// full.
        /// </summary>
        public static string HareketliOrtalamaBirimi = "H.O Birimi";
        public static string FarkliBirim = "Farklı Birim";
        public static string BirimFiiliSure = "Birim Fiili Süre";
        public static string BlokSureFiili = "Blok Süre (Fiili)";
        /// <summary>
        /// The K1, K2 and K3 fields map to the variable-direct, fixed-direct and indirect total
        /// captions, in that order.
        /// </summary>
        public static string K1Toplam = "Değişken Direktler Toplam";
        public static string K2Toplam = "Sabit Direktler Toplam";
        public static string K3Toplam = "EnDirektler Toplam";
    }
}
