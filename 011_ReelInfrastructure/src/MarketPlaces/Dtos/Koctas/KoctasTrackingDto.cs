using Newtonsoft.Json;

namespace Reel.Infrastructure.MarketPlaces.Dtos.Koctas
{
    /// <summary>
    /// Has no JsonProperty attributes, so the snake_case property names are themselves the JSON
    /// names.
    /// </summary>
    public class KoctasTrackingDto
    {
        /// <summary>
        /// Taşıyıcı firma kodu
        /// </summary>
        public string carrier_code { get; set; } // UPS

        /// <summary>
        /// Taşıyıcı firma standart kodu
        /// </summary>
        public string carrier_standard_code { get; set; } // ups

        /// <summary>
        /// Taşıyıcı firma adı
        /// </summary>
        public string carrier_name { get; set; } // United Parcel Service

        /// <summary>
        /// Taşıyıcı firma ulaşım linki 
        /// (burada sonuna kargo barkod takip no koyularak kargo takibi yapılabiliyor)
        /// </summary>
        public string carrier_url { get; set; } // https://wwwapps.ups.com/tracking/tracking.cgi?TypeOfInquiryNumber=T&InquiryNumber1=

        /// <summary>
        /// Kargo barkod numarası (Uni Package ile takip edilebilir.)
        /// </summary>
        public string tracking_number { get; set; }
    }
}
