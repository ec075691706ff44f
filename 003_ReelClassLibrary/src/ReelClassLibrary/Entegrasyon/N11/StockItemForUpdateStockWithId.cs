/*
 * Stock update entry keyed by numeric id; quantity is a string and delist is nullable.
 */
namespace ReelClassLibrary.Entegrasyon.N11
{
    public class StockItemForUpdateStockWithId
    {
        public long id { get; set; }
        public string quantity { get; set; }
        public long version { get; set; }
        public bool? delist { get; set; }

    }
}
