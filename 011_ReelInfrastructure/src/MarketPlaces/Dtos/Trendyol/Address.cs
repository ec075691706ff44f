/*
 * Describes one postal address as it arrives in marketplace JSON, with an optional nested pair of
 * address lines; Order uses this type for both its shipment address and its invoice address. Each
 * property is bound to its JSON key by a JsonProperty attribute, so a C# property can be renamed
 * without changing the wire format, but the attribute string must stay exactly as it is.
 */
using Newtonsoft.Json;

namespace Reel.Infrastructure.MarketPlaces.Dtos.Trendyol
{
    public class Address
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("firstName")]
        public string FirstName { get; set; }

        [JsonProperty("lastName")]
        public string LastName { get; set; }

        [JsonProperty("company")]
        public string Company { get; set; }

        [JsonProperty("address1")]
        public string Address1 { get; set; }

        [JsonProperty("address2")]
        public string Address2 { get; set; }

        [JsonProperty("city")]
        public string City { get; set; }

        /// <summary>
        /// These integer codes stay at 0 when the key is missing from the JSON, so a 0 cannot be
        /// told apart from an absent value.
        /// </summary>
        [JsonProperty("cityCode")]
        public int CityCode { get; set; }

        [JsonProperty("district")]
        public string District { get; set; }

        [JsonProperty("districtId")]
        public int DistrictId { get; set; }

        [JsonProperty("postalCode")]
        public string PostalCode { get; set; }

        [JsonProperty("countryCode")]
        public string CountryCode { get; set; }

        [JsonProperty("neighborhoodId")]
        public int NeighborhoodId { get; set; }

        [JsonProperty("neighborhood")]
        public string Neighborhood { get; set; }

        [JsonProperty("phone")]
        public string Phone { get; set; }

        [JsonProperty("fullAddress")]
        public string FullAddress { get; set; }

        [JsonProperty("fullName")]
        public string FullName { get; set; }

        [JsonProperty("taxOffice")]
        public string TaxOffice { get; set; }

        [JsonProperty("taxNumber")]
        public string TaxNumber { get; set; }

        /// <summary>
        /// These lower-case properties still bind through their attributes, so their C# casing has
        /// no effect on the JSON key.
        /// </summary>
        [JsonProperty("countyId")]
        public int countyId { get; set; }


        [JsonProperty("countyName")]
        public string countyName { get; set; }


        [JsonProperty("shortAddress")]
        public string shortAddress { get; set; }


        [JsonProperty("stateName")]
        public string stateName { get; set; }

        /// <summary>
        /// Stays null when the JSON carries no addressLines object, so check it before reading its
        /// lines.
        /// </summary>
        [JsonProperty("addressLines")]
        public AddressLines addressLines { get; set; }
    }

    public class AddressLines
    {
        [JsonProperty("addressLine1")]
        public string addressLine1 { get; set; }

        [JsonProperty("addressLine2")]
        public string addressLine2 { get; set; }
    }
}
