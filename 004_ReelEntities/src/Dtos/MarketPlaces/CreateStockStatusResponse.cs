namespace Reel.Entities.Dtos.MarketPlaces
{
    /// <summary>
    /// Result of polling a stock creation by its tracking ID.
    /// </summary>
    public class CreateStockStatusResponse
    {
        /// <summary>
        /// Başarı durumu
        /// </summary>
        public bool Success { get; set; }

        // Status değerleri:
        // PROCESSING: Henüz ürün kontrol edilmedi.
        // NEED_REVISE: Ürün eklendi ancak gönderdiğiniz içerikler kurallara uygun değil.
        // SUCCESS: Ürün ve varyantları başarılı şekilde Hepsiburada'ya eklendi.
        // FAIL: Ürün eklenemedi.

        public string ImportStatus { get; set; }

        /// <summary>
        /// Durum
        /// </summary>
        public string ProductStatus { get; set; }

        /// <summary>
        /// Durum Açıklaması
        /// </summary>
        public string Message { get; set; }

        /// <summary>
        /// Stock code the marketplace gives to the product.
        /// </summary>
        public string MarketPlaceStockCode { get; set; }
    }
}
