/*
 * Maps an email consent JSON object: its state and opt-in level as text, and an optional update
 * time.
 */
using Newtonsoft.Json;
using System;

namespace Reel.Infrastructure.MarketPlaces.Dtos.Shopify
{
    public class EmailMarketingConsent
    {
        [JsonProperty("state")]
        public string state { get; set; }

        [JsonProperty("opt_in_level")]
        public string opt_in_level { get; set; }

        /// <summary>
        /// Nullable, so a JSON null time reads as null instead of throwing.
        /// </summary>
        [JsonProperty("consent_updated_at")]
        public Nullable<DateTime> consent_updated_at { get; set; }
    }
}
