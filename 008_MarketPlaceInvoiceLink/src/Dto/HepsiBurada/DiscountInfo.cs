/*
 * Declares DiscountInfo in the HepsiBurada DTO namespace, with no members.
 */
namespace MarketPlaceInvoiceLink.Dto.HepsiBurada
{
    public class DiscountInfo
    {
    }
}
