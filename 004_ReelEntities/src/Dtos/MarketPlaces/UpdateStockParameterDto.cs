/*
 * Carries a stock update for one marketplace: credentials, the marketplace type and a list of
 * items, each keyed by location, variant and stock id with a quantity and an optional purchase
 * cap. It also defines the response fields returned for the update.
 */
using Reel.Entities.Enums;
using System.Collections.Generic;

namespace Reel.Entities.Dtos.MarketPlaces
{
    public class UpdateStockParameterDto
    {
        public UpdateStockParameterDto()
        {
            User = new UserDto();
            Items = new List<UpdateStockDetail>();
        }
        public UserDto User { get; set; }
        public MarketPlaceTypes MarketPlaceType { get; set; }
        public List<UpdateStockDetail> Items { get; set; }
    }

    public class UpdateStockDetail
    {
        public string MarketPlaceStockLokasyonId { get; set; }
        public string MarketPlaceStockVaryantId { get; set; }
        public string MarketPlaceStockId { get; set; }
        public int Quantity { get; set; }
        /// <summary>
        /// MaximumPurchasableQuantity is nullable, so null means no cap was given. Quantity, by
        /// contrast, reads 0 when unset.
        /// </summary>
        public int? MaximumPurchasableQuantity { get; set; }
    }

    public class UpdateStockResponse
    {
        public string Id { get; set; }
        public string ProcessId { get; set; }
        public string type { get; set; }
        public string Status { get; set; }
        public string Description { get; set; }
    }
}
