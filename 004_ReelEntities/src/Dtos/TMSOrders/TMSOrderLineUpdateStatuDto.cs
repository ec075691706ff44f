/*
 * Bundles a despatch id, the acting user id, and a vehicle-tracking header with its detail list
 * into one object. The list stays null until assigned.
 */
using Reel.Entities.Dtos.TMSDespatches;
using Reel.Entities.Dtos.TMSOrders;
using System.Collections.Generic;

namespace Reel.Entities.Dtos.TMSOrders
{
    public class TMSOrderLineUpdateStatuDto
    {
        public int TMSDespatchId { get; set; }
        public int CreatedBy { get; set; }
        public TMSVehicleTrackingListDto TMSVehicleTracking { get; set; }
        public List<TMSVehicleTrackingDetailDto> TMSVehicleTrackingDetails { get; set; }
    }
}
