/*
 * Holds a recipient's address, contact and tax details without serialization attributes.
 */
using System.Xml.Serialization;

namespace Reel.Infrastructure.MarketPlaces.Dtos.N11
{
    public class ShippingAddress
    {
        public string Address { get; set; }

        public string City { get; set; }

        public string District { get; set; }

        public string FullName { get; set; }

        public string Gsm { get; set; }

        public string Neighborhood { get; set; }

        /// <summary>
        /// PostalCode is an int here but a string in ShippingAddressApi, so converting between the
        /// two needs parsing.
        /// </summary>
        public int PostalCode { get; set; }

        public object TaxHouse { get; set; }

        public object TaxId { get; set; }

        /// <summary>
        /// TcId is a double here, unlike the string TcId in ShippingAddressApi.
        /// </summary>
        public double TcId { get; set; }
    }
}
