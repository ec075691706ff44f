/*
 * Carries the outcome written back for one invoice link record: send flag, success flag and
 * message.
 */
namespace MarketPlaceInvoiceLink.Dto
{
    public class UpdateMarketPlaceInvoiceLink
    {
        public int Id { get; set; }
        public bool IsSend { get; set; }
        public bool IsSuccess { get; set; }
        public string Message { get; set; }
    }
}
