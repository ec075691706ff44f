namespace Reel.Entities.Dtos.CargoManagements
{
    /// <summary>
    /// One shipment handed to the cargo firm: cargo key, invoice number, receiver and parcel count.
    /// </summary>
    public class ShipmentOrderDto
    {
        public string CargoId { get; set; }
        public string InvoiceNumber { get; set; }
        public string CustomerName { get; set; }
        public string Address { get; set; }
        public string CustomerMobilePhoneNumber { get; set; }
        public string CityName { get; set; }
        public string CountyName { get; set; }
        public int Quantity { get; set; }
    }
}
