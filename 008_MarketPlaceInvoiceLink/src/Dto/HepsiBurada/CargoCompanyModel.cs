/*
 * Binds a cargo company record by Newtonsoft attribute names: a numeric id, so a non-numeric id
 * cannot bind, plus name, short name, logo and tracking URLs as plain strings.
 */
using Newtonsoft.Json;

namespace MarketPlaceInvoiceLink.Dto.HepsiBurada
{
    public class CargoCompanyModel
    {
        [JsonProperty(PropertyName = "id")]
        public int Id { get; set; }

        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "shortName")]
        public string ShortName { get; set; }

        [JsonProperty(PropertyName = "logoUrl")]
        public string LogoUrl { get; set; }

        [JsonProperty(PropertyName = "trackingUrl")]
        public string TrackingUrl { get; set; }
    }
}
