/*
 * Stock update entry keyed by seller stock code instead of numeric id.
 */
namespace ReelClassLibrary.Entegrasyon.N11
{
    public class StockItemForUpdateStockWithSellerStockCode
    {
        public string sellerStockCode { get; set; }
        public string quantity { get; set; }
        public long version { get; set; }
    }
}
