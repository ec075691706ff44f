using System.Collections.Generic;

namespace Reel.Infrastructure.MarketPlaces.Dtos.PTTAVM
{
    /// <summary>
    /// Body of the stock update call: a list of barcodes with their quantities.
    /// </summary>
    public class UpdateStockRequest
    {
        public class Items
        {
            public List<Item> items { get; set; }
        }

        public class Item
        {
            public string barcode { get; set; }
            public int quantity { get; set; }
        }
    }
}
