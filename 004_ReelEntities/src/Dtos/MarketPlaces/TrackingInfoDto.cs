/*
 * Holds a shipment's barcode, cargo company, tracking link and number and a notify flag. It is
 * passed as UpdateTrackingInfoParameterDto.TrackingInfo.
 */
namespace Reel.Entities.Dtos.MarketPlaces
{
    public class TrackingInfoDto
    {
        public string Barcode { get; set; }
        public string CargoCompany { get; set; }
        public bool IsSendNotification { get; set; }
        public string TrackingLink { get; set; }
        public string TrackingNumber { get; set; }
    }
}
