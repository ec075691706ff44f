using Reel.Entities.Interfaces;

namespace Reel.Entities.Dtos.TMSOrders
{
    /// <summary>
    /// Identifies the order to delete by its internal id only.
    /// Input for DeleteOrder, which refuses the delete when vehicle request details point at the
    /// order.
    /// </summary>
    public class TMSOrderDeleteParameterDto : IDto
    {
        public int TMSOrderId { get; set; }
    }
}
