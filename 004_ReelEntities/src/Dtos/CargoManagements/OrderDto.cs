/*
 * Transfer object for the order part of a cargo request. Its coded fields are plain ints, and the
 * ShipmentServiceType, PackagingType, PaymentType and DeliveryType enums in Reel.Entities.Enums
 * name values that fit them.
 */
namespace Reel.Entities.Dtos.CargoManagements
{
    /// <summary>
    /// Order part of a cargo request: reference, barcode, payment, delivery and sms choices.
    /// </summary>
    public class OrderDto
    {
        public string ReferenceId { get; set; }
        public string Barcode { get; set; }
        public string BillOfLandingId { get; set; }
        /// <summary>
        /// IsCOD is an int rather than a bool, and CodAmount is a whole-number int, so fractional
        /// amounts cannot be carried in this field.
        /// </summary>
        public int IsCOD { get; set; }
        public int CodAmount { get; set; }
        public int ShipmentServiceType { get; set; }
        public int PackagingType { get; set; }
        public string Content { get; set; }
        /// <summary>
        /// Three separate int slots, one for each sms preference.
        /// </summary>
        public int SmsPreference1 { get; set; }
        public int SmsPreference2 { get; set; }
        public int SmsPreference3 { get; set; }
        public int PaymentType { get; set; }
        public int DeliveryType { get; set; }
        public string Description { get; set; }
        public string MarketPlaceShortCode { get; set; }
        public string MarketPlaceSaleCode { get; set; }
        public string PudoId { get; set; }
    }
}
