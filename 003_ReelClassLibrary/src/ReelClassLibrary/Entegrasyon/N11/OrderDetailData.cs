/*
 * Full detail of one order: buyer, product lines in itemList, service lines in serviceItemList,
 * billing totals, and separate shipping and billing addresses of the same AddressModel type.
 * Unlike OrderData, id is a non-nullable long, so an unset id reads as 0.
 */
namespace ReelClassLibrary.Entegrasyon.N11
{
    public class OrderDetailData
    {
        public long id { get; set; }
        public string orderNumber { get; set; }
        public BuyerWithTaxFields buyer { get; set; }
        public string citizenshipId { get; set; }
        public string invoiceType { get; set; }
        public OrderSearchData[] itemList { get; set; }
        public ServiceOrderItemData[] serviceItemList { get; set; }
        public string status { get; set; }
        public string paymentType { get; set; }
        public BillingTemplate billingTemplate { get; set; }
        public AddressModel shippingAddress { get; set; }
        public AddressModel billingAddress { get; set; }
        public string createDate { get; set; }
    }
}
