/*
 * Shipment details for an order line: the carrier as a ShipmentCompanyData object, plus tracking
 * and campaign codes and their statuses, all kept as strings.
 */
namespace ReelClassLibrary.Entegrasyon.N11
{
    public class OrderItemShipmentInfo
    {
        public ShipmentCompanyData shipmentCompany { get; set; }
        public string trackingNumber { get; set; }
        public string trackingNumberStatus { get; set; }
        public string shipmentCode { get; set; }
        public string campaignNumber { get; set; }
        public string shipmentMethod { get; set; }
        public string campaignNumberStatus { get; set; }
    }

}
