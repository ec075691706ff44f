/*
 * Order search filters: each is nullable so an unset filter stays null, except sortForUpdateDate,
 * a plain bool that is false unless set.
 */
namespace ReelClassLibrary.Entegrasyon.N11
{
    public class OrderDataListRequest
    {
        public long? productId { get; set; }
        public string status { get; set; }
        public string buyerName { get; set; }
        public string orderNumber { get; set; }
        public string productSellerCode { get; set; }
        public string recipient { get; set; }
        public bool? sameDayDelivery { get; set; }
        public OrderSearchPeriod period { get; set; }
        public bool sortForUpdateDate { get; set; }
    }
}
