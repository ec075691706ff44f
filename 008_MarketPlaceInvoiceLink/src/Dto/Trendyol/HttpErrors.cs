/*
 * Holds two plain string properties, AlreadyExist and Cancelled, with no serialization attributes.
 */
namespace MarketPlaceInvoiceLink.Dto.Trendyol
{
    public class HttpErrors
    {
        public string AlreadyExist { get; set; }
        public string Cancelled { get; set; }
    }
}
