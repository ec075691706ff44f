namespace Reel.Entities.Enums
{
    /// <summary>
    /// Answer given to an incoming commercial e-invoice.
    /// </summary>
    public enum IncomingInvoiceAnswerTypes
    {
        Accept = 1,
        Reject = 2,
        Accepted,
        Refused
    }
}
