namespace Reel.Entities.Dtos.TMSOrders
{
    /// <summary>
    /// Identifies the imported order to delete.
    /// </summary>
    public class VeltatixTMSOrderDeleteParameter
    {
        public int VeltatixTMSOrderId { get; set; }
    }
}
