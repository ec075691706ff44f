/*
 * Credentials plus id-keyed stock items; stockItems stays null until it is assigned.
 */
using System.Collections.Generic;

namespace ReelClassLibrary.Entegrasyon.N11
{
    public class UpdateStockByStockIdRequest
    {
        public Authentication auth { get; set; }
        public List<StockItemForUpdateStockWithId> stockItems { get; set; }
    }

}
