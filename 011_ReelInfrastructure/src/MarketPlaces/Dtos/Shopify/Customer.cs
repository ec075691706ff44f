/*
 * Maps a customer JSON object, including nested consent records and a default address, to
 * properties named exactly as their JSON keys. Loose fields typed object take any token without
 * conversion. The DateTime and bool fields are value types, so a JSON null in them makes
 * deserialization throw.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Reel.Infrastructure.MarketPlaces.Dtos.Shopify
{
    public class Customer
    {
        /// <summary>
        /// Typed object, so Newtonsoft stores a JSON integer as a boxed long and does not convert
        /// it to a fixed id type.
        /// </summary>
        [JsonProperty("id")]
        public object id { get; set; }

        [JsonProperty("email")]
        public string email { get; set; }

        /// <summary>
        /// A missing key leaves DateTime.MinValue, and a JSON null here throws during
        /// deserialization.
        /// </summary>
        [JsonProperty("created_at")]
        public DateTime created_at { get; set; }

        [JsonProperty("updated_at")]
        public DateTime updated_at { get; set; }

        [JsonProperty("first_name")]
        public string first_name { get; set; }

        [JsonProperty("last_name")]
        public string last_name { get; set; }

        [JsonProperty("state")]
        public string state { get; set; }

        [JsonProperty("note")]
        public object note { get; set; }

        /// <summary>
        /// A missing key leaves false, which cannot be told apart from an explicit false.
        /// </summary>
        [JsonProperty("verified_email")]
        public bool verified_email { get; set; }

        [JsonProperty("multipass_identifier")]
        public object multipass_identifier { get; set; }

        [JsonProperty("tax_exempt")]
        public bool tax_exempt { get; set; }

        [JsonProperty("phone")]
        public string phone { get; set; }

        [JsonProperty("email_marketing_consent")]
        public EmailMarketingConsent email_marketing_consent { get; set; }

        [JsonProperty("sms_marketing_consent")]
        public SmsMarketingConsent sms_marketing_consent { get; set; }

        [JsonProperty("tags")]
        public string tags { get; set; }

        [JsonProperty("currency")]
        public string currency { get; set; }

        /// <summary>
        /// Elements are typed object, so each exemption stays a raw JSON value.
        /// </summary>
        [JsonProperty("tax_exemptions")]
        public List<object> tax_exemptions { get; set; }

        [JsonProperty("admin_graphql_api_id")]
        public string admin_graphql_api_id { get; set; }

        [JsonProperty("default_address")]
        public DefaultAddress default_address { get; set; }
    }
}
