/*
 * Flat shipment record holding invoice and document numbers, order number, customer contact and
 * address, a description and size figures.
 */
namespace Reel.Entities.Dtos.CargoManagements
{
    public class CargoShipmentDto
    {
        /// <summary>
        /// CargoId is a string, so ids are passed through as text and not checked as numbers.
        /// </summary>
        public string CargoId { get; set; }

        public string InvoiceNumber { get; set; }

        public string DocumentSerial { get; set; }

        public string DocumentNumber { get; set; }

        public string OrderNumber { get; set; }

        public string CustomerName { get; set; }

        public string CustomerEmail { get; set; }

        public string CityName { get; set; }

        public string CountyName { get; set; }

        public string Address { get; set; }

        public string CustomerMobilePhoneNumber { get; set; }

        public string CustomerPhoneNumber { get; set; }

        public string Description { get; set; }

        /// <summary>
        /// Desi, Kg and Quantity are decimals, so fractional values are kept without rounding,
        /// Quantity included.
        /// </summary>
        public decimal Desi { get; set; }

        public decimal Kg { get; set; }

        public decimal Quantity { get; set; }

    }
}
