/*
 * Pairs a total and a unit price, both typed as the Price DTO brought in through the using alias.
 */
using Newtonsoft.Json;
using Price = Reel.Infrastructure.MarketPlaces.Dtos.HepsiBurada.Price;

namespace MarketPlaceInvoiceLink.Dto.HepsiBurada
{
    public class HbDiscount
    {
        [JsonProperty(PropertyName = "totalPrice")]
        public Price TotalPrice { get; set; }

        [JsonProperty(PropertyName = "unitPrice")]
        public Price UnitPrice { get; set; }
    }
}
