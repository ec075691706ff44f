/*
 * Request for updating stock by the seller's stock code: authentication plus a list of stock items
 * that starts empty.
 */
using System.Collections.Generic;

namespace ReelClassLibrary.Entegrasyon.N11
{
    public class UpdateStockByStockSellerCodeRequest
    {
        public Authentication auth { get; set; }
        public List<StockItemForUpdateStockWithSellerStockCode> stockItems = new List<StockItemForUpdateStockWithSellerStockCode>();
    }
}
