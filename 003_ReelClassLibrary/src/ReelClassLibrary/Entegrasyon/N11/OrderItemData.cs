/*
 * One order line in summary form, with nullable money fields so missing amounts stay null, plus
 * nested shipment, attribute and custom text data. quantity and updatedDate are strings, so
 * callers must parse them before doing arithmetic or comparing dates.
 */
namespace ReelClassLibrary.Entegrasyon.N11
{
    public class OrderItemData
    {
        public long id { get; set; }
        public string productSellerCode { get; set; }
        public  decimal? price { get; set; }
        public  decimal? sellerDiscount { get; set; }
        public  decimal? mallDiscount { get; set; }
        public  decimal? commission { get; set; }
        public string status { get; set; }
        public string quantity { get; set; }
        public string productName { get; set; }
        public string deliveryFeeType { get; set; }
        public decimal? dueAmount { get; set; }
        public OrderItemShipmentInfo shipmentInfo { get; set; }
        public SkuAttribute[] attributes { get; set; }
        public CustomTextOptionsData[] customTextOptionValues { get; set; }
        public string updatedDate { get; set; }
    }

}
