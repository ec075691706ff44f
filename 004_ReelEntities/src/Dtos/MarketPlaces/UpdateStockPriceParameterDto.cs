/*
 * Carries a combined stock and price update: credentials, the marketplace type and a list of items
 * keyed by stock and variant id. It also defines the response fields returned for the update.
 */
using Reel.Entities.Enums;
using System.Collections.Generic;

namespace Reel.Entities.Dtos.MarketPlaces
{
    public class UpdateStockPriceParameterDto
    {
        public UpdateStockPriceParameterDto()
        {
            User = new UserDto();
            Items = new List<UpdateStockPriceDetail>();
        }
        public UserDto User { get; set; }
        public MarketPlaceTypes MarketPlaceType { get; set; }
        public List<UpdateStockPriceDetail> Items { get; set; }
    }

    public class UpdateStockPriceDetail
    {
        public string MarketPlaceStockVaryantId { get; set; }
        public string MarketPlaceStockId { get; set; }
        /// <summary>
        /// Price is a string here, unlike the decimal in UpdatePriceDetail, so the number format
        /// and decimal separator depend on whoever fills it.
        /// </summary>
        public string Price { get; set; }
    }

    public class UpdateStockPriceResponse
    {
        public string Id { get; set; }
        public string ProcessId { get; set; }
        public string type { get; set; }
        public string Status { get; set; }
        public string Description { get; set; }
    }
}
