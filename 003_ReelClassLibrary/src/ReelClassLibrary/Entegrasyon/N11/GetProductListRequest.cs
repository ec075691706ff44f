/*
 * Bundles credentials and paging for a product list request that has no filters.
 */
namespace ReelClassLibrary.Entegrasyon.N11
{
    public class GetProductListRequest
    {
        public Authentication auth { get; set; }
        public PagingData pagingData { get; set; }
    }
}
