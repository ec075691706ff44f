namespace Reel.Entities.Enums
{
    /// <summary>
    /// Service type of a cargo order (OrderDto.ShipmentServiceType).
    /// </summary>
    public enum ShipmentServiceType
    {
        StandartTeslimat = 1
    }
}
