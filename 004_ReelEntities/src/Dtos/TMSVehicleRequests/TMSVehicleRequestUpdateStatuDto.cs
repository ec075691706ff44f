/*
 * Requests a status change for a vehicle request and an order status for the listed order ids,
 * with an optional modifying user.
 */
using Reel.Entities.Enums;
using System.Collections.Generic;

namespace Reel.Entities.Dtos.TMSVehicleRequests
{
    public class TMSVehicleRequestUpdateStatuDto
    {
        public int TMSVehicleRequestId { get; set; }
        public int? LastModifiedBy { get; set; }
        public TMSVehicleRequestStatus VehicleRequestStatu { get; set; }
        public TMSOrderStatus OrderStatu { get; set; }
        public List<int> TMSOrders { get; set; }

        /// <summary>
        /// The id list starts empty so ids can be added without a null check.
        /// </summary>
        public TMSVehicleRequestUpdateStatuDto()
        {
            this.TMSOrders = new List<int>();
        }
    }
}
