using Reel.Entities.Interfaces;

namespace Reel.Entities.Dtos.TMSOrders
{
    /// <summary>
    /// The minimal lookup result of GetVeltatixTMSOrderById. A null TMSOrderId column comes back as
    /// whatever Tools.Tamsayi returns for null.
    /// </summary>
    public class VeltatixTMSOrder : IDto
    {
        public int Id { get; set; }
        public int TMSOrderId { get; set; }
    }
}
