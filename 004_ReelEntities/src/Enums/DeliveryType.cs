namespace Reel.Entities.Enums
{
    /// <summary>
    /// Delivery type of a cargo order (OrderDto.DeliveryType).
    /// </summary>
    public enum DeliveryType
    {
        Adrese_Teslim = 1
    }
}
