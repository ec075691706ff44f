using System.Collections.Generic;

namespace Reel.Infrastructure.MarketPlaces.Dtos.HepsiBurada
{
    /// <summary>
    /// One product of the product list: its codes, price and VAT as text, and image links.
    /// </summary>
    public class Products
    {
        [Newtonsoft.Json.JsonProperty("barcode")]
        public string Barcode { get; set; }

        [Newtonsoft.Json.JsonProperty("merchantSku")]
        public string MerchantSku { get; set; }

        [Newtonsoft.Json.JsonProperty("hbSku")]
        public string HbSku { get; set; }

        [Newtonsoft.Json.JsonProperty("price")]
        public string Price { get; set; }

        [Newtonsoft.Json.JsonProperty("tax")]
        public string Tax { get; set; }

        [Newtonsoft.Json.JsonProperty("images")]
        public List<string> Images { get; set; }
    }
}
