using Reel.Entities.Interfaces;
using System;

namespace Reel.Entities.Dtos.TMSOrders
{
    /// <summary>
    /// Date range filter for listing imported orders.
    /// Passed as is to reelsp_GetVeltatixTMSOrdersV2.
    /// </summary>
    public class VeltatixTMSOrderListParameter : IDto
    {
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
    }
}
