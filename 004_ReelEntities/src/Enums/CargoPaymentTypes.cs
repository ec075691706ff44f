namespace Reel.Entities.Enums
{
    /// <summary>
    /// Which side of a shipment pays the cargo fee.
    /// </summary>
    public enum CargoPaymentTypes
    {
        Sender = 1,
        Receiver = 2
    }
}
