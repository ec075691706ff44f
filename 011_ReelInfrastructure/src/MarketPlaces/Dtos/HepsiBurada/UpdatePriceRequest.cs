/*
 * The outer class declares no members of its own. Callers build UpdatePriceRequest.Item values,
 * each pairing a SKU with a decimal price.
 */
namespace Reel.Infrastructure.MarketPlaces.Dtos.HepsiBurada
{
    public class UpdatePriceRequest
    {
        public class Item
        {
            [Newtonsoft.Json.JsonProperty("hepsiburadaSku")]
            public string hepsiburadaSku { get; set; }

            [Newtonsoft.Json.JsonProperty("price")]
            public decimal price { get; set; }
        }
    }
}
