/*
 * Holds the result of shipment creation: a success flag, an error message and ShipmentOrders,
 * which is null until assigned.
 */
namespace Reel.Entities.Dtos.CargoManagements
{
    using System.Collections.Generic;

    public class CreateShipmentResponse
    {
        public bool Success { get; set; }

        public string ErrorMessage { get; set; }

        public List<ShipmentOrderDto> ShipmentOrders { get; set; }

    }
}
