using System;

namespace Reel.Entities.Dtos.TMSOrders
{
    /// <summary>
    /// Date range filter for listing imported orders.
    /// </summary>
    public class VeltatixTMSOrderListParameter
    {
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
    }
}
