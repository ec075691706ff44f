/*
 * Wraps the stock items in a public field that starts as an empty list, not null.
 */
using System.Collections.Generic;

namespace ReelClassLibrary.Entegrasyon.N11
{
    public class StockItemForUpdateStockWithSellerStockCodeList
    {
        public List<StockItemForUpdateStockWithSellerStockCode> stockItems = new List<StockItemForUpdateStockWithSellerStockCode>();
    }
}
