/*
 * Page number and size only, both nullable, without the totals that PagingData has.
 */
namespace ReelClassLibrary.Entegrasyon.N11
{
    public class RequestPagingData
    {
        public int? currentPage { get; set; }
        public int? pageSize { get; set; }
    }

}
