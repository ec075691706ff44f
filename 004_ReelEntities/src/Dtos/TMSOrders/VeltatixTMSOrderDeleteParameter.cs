using Reel.Entities.Interfaces;

namespace Reel.Entities.Dtos.TMSOrders
{
    /// <summary>
    /// Identifies the imported order to delete.
    /// Input for DeleteVeltatixOrder; the id is the VeltatixTMSOrders key.
    /// </summary>
    public class VeltatixTMSOrderDeleteParameter : IDto
    {
        public int VeltatixTMSOrderId { get; set; }
    }
}
