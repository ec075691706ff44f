namespace Reel.Entities.Enums
{
    /// <summary>
    /// Payment type of a cargo order (OrderDto.PaymentType).
    /// </summary>
    public enum PaymentType
    {
        KrediKarti = 1
    }
}
