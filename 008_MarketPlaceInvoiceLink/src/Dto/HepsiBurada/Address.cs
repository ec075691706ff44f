/*
 * Binds an address object in the HepsiBurada JSON through Newtonsoft JsonProperty names. Every
 * field is a string, so ids, postal codes and phone numbers keep any leading zeros and are not
 * checked for format.
 */
using Newtonsoft.Json;

namespace MarketPlaceInvoiceLink.Dto.HepsiBurada
{
    public class Address
    {
        #region Common properties
        [JsonProperty(PropertyName = "addressId")]
        public string AddressId { get; set; }

        /// <summary>
        /// The C# name is Addres but the JSON key is address. The attribute, not the property name,
        /// decides the key, so renaming the property keeps the wire format.
        /// </summary>
        [JsonProperty(PropertyName = "address")]
        public string Addres { get; set; }

        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; } // Delivery address name

        [JsonProperty(PropertyName = "email")]
        public string Email { get; set; }

        [JsonProperty(PropertyName = "countryCode")]
        public string CountryCode { get; set; }

        [JsonProperty(PropertyName = "phoneNumber")]
        public string PhoneNumber { get; set; }

        [JsonProperty(PropertyName = "alternatePhoneNumber")]
        public string AlternatePhoneNumber { get; set; }

        [JsonProperty(PropertyName = "district")]
        public string District { get; set; }

        [JsonProperty(PropertyName = "city")]
        public string City { get; set; }

        [JsonProperty(PropertyName = "town")]
        public string Town { get; set; }

        [JsonProperty(PropertyName = "directions")]
        public string Directions { get; set; }

        [JsonProperty(PropertyName = "postalCode")]
        public string PostalCode { get; set; }
        #endregion
    }
}
