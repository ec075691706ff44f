using System.Collections.Generic;

namespace Reel.Infrastructure.MarketPlaces.Dtos.Trendyol
{
    /// <summary>
    /// Reply of the batch status query after a product create: the batch status and one entry
    /// per submitted item.
    /// </summary>
    public class CreateStockStatusResponse
    {
        public string status { get; set; }
        public List<ItemStockStatus> items { get; set; }
    }
}
