/*
 * Holds input for creating shipments in a batch: a customer code, optional company and payment
 * type numbers, and a list of ShipmentOrderDto that the constructor starts empty.
 */
namespace Reel.Entities.Dtos.CargoManagements
{
    using System.Collections.Generic;

    public class CreateCargoShipmentDto
    {
        public CreateCargoShipmentDto()
        {
            ShipmentOrders = new List<ShipmentOrderDto>();
        }

        public string CargoCustomerCode { get; set; }

        /// <summary>
        /// Null means no type was given; otherwise the int holds the type number.
        /// </summary>
        public int? CargoCompanyType { get; set; }

        public int? CargoPaymentType { get; set; }

        public List<ShipmentOrderDto> ShipmentOrders { get; set; }

    }
}
