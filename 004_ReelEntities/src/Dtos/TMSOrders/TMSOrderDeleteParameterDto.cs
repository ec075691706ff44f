namespace Reel.Entities.Dtos.TMSOrders
{
    /// <summary>
    /// Identifies the order to delete by its internal id only.
    /// </summary>
    public class TMSOrderDeleteParameterDto
    {
        public int TMSOrderId { get; set; }
    }
}
