/*
 * Detailed order line held in OrderDetailData.itemList. Unlike OrderItemData, every amount here is
 * a non-nullable decimal, so a value missing from the source reads as 0 and cannot be told apart
 * from a real zero. quantity and the date fields stay unparsed strings.
 */
namespace ReelClassLibrary.Entegrasyon.N11
{
    public class OrderSearchData
    {
        public long id { get; set; }
        public long productId { get; set; }
        public string deliveryFeeType { get; set; }
        public string productSellerCode { get; set; }
        public string status { get; set; }
        public string rejectReason { get; set; }
        public string approvedDate { get; set; }
        public decimal dueAmount { get; set; }
        public decimal installmentChargeWithVAT { get; set; }
        public decimal price { get; set; }
        public decimal totalMallDiscountPrice { get; set; }
        public string quantity { get; set; }
        public decimal sellerCouponDiscount { get; set; }
        public string sellerStockCode { get; set; }
        /// <summary>
        /// version is a long, the same type that the stock update items carry in their own version
        /// field.
        /// </summary>
        public long version { get; set; }
        public SkuAttribute[] attributes { get; set; }
        public decimal sellerDiscount { get; set; }
        public decimal mallDiscount { get; set; }
        public decimal commission { get; set; }
        public decimal sellerInvoiceAmount { get; set; }
        public string productName { get; set; }
        public OrderItemShipmentInfo shipmentInfo { get; set; }
        public string shippingDate { get; set; }
        public CustomTextOptionsData[] customTextOptionValues { get; set; }
        public string shipmenCompanyCampaignNumber { get; set; }
    }

}
