using System;
using Reel.Entities.Interfaces;

namespace Reel.Entities.Dtos.TMSOrders
{
    /// <summary>
    /// Passed as is to reelsp_GetVeltatixTMSOrdersV2.
    /// </summary>
    public class VeltatixTMSOrderListParameter : IDto
    {
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
    }
}
