/*
 * Service line of an order; orderItemList is an array of longs rather than item objects, and
 * orderItemType is a plain int code.
 */
namespace ReelClassLibrary.Entegrasyon.N11
{
    public class ServiceOrderItemData
    {
        public int orderItemType { get; set; }
        public decimal installmentChargeWithVAT { get; set; }
        public decimal price { get; set; }
        public decimal totalDiscountPrice { get; set; }
        public string quantity { get; set; }
        public decimal sellerInvoiceAmount { get; set; }
        public long[] orderItemList { get; set; }
    }

}
