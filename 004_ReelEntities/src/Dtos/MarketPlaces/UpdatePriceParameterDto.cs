/*
 * Carries a price update for one marketplace: credentials, the marketplace type and a list of
 * items, each keyed by stock and variant id with a decimal price. It also defines the response
 * fields returned for the update.
 */
using Reel.Entities.Enums;
using System.Collections.Generic;

namespace Reel.Entities.Dtos.MarketPlaces
{
    public class UpdatePriceParameterDto
    {
        public UpdatePriceParameterDto()
        {
            User = new UserDto();
            // Items starts empty rather than null, so iterating it before anything is added runs
            // zero times instead of throwing.
            Items = new List<UpdatePriceDetail>();
        }
        public UserDto User { get; set; }
        public MarketPlaceTypes MarketPlaceType { get; set; }
        public List<UpdatePriceDetail> Items { get; set; }
    }

    public class UpdatePriceDetail
    {
        public string MarketPlaceStockVaryantId { get; set; }
        public string MarketPlaceStockId { get; set; }
        public decimal Price { get; set; }
    }

    public class UpdatePriceResponse
    {
        public string Id { get; set; }
        public string ProcessId { get; set; }
        public string type { get; set; }
        public string Status { get; set; }
        public string Description { get; set; }
    }
}
