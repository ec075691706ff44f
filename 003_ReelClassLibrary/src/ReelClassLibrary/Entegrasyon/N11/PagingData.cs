/*
 * Paging state with every field nullable, so fields left unset stay null.
 */
namespace ReelClassLibrary.Entegrasyon.N11
{
    public class PagingData
    {
        public int? currentPage { get; set; }
        public int? pageSize { get; set; }
        public long? totalCount { get; set; }
        public int? pageCount { get; set; }
    }

}
