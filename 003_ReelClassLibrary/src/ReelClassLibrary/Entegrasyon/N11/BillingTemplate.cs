/*
 * Order-level billing totals as non-nullable decimals, so an unset amount reads as 0 rather than
 * null; OrderDetailData carries one as billingTemplate.
 */
namespace ReelClassLibrary.Entegrasyon.N11
{
    public class BillingTemplate
    {
        public decimal originalPrice { get; set; }
        public decimal totalSellerDiscount { get; set; }
        public decimal totalServiceItemOriginalPrice { get; set; }
        public decimal installmentChargeWithVat { get; set; }
        public decimal sellerInvoiceAmount { get; set; }
        public decimal totalMallDiscountPrice { get; set; }
        public decimal dueAmount { get; set; }
    }
}
