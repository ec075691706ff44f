/*
 * Bundles credentials, order search filters and paging into one order-list request.
 */
namespace ReelClassLibrary.Entegrasyon.N11
{
    public class DetailedOrderListRequest
    {
        public Authentication auth { get; set; }
        public OrderDataListRequest searchData { get; set; }
        public PagingData pagingData { get; set; }
    }
}
