/*
 * Transfer object for a party of a cargo order: customer ids, city and district, address, phone
 * numbers, email and tax details. All property names are Pascal-case, unlike the camel-case
 * ShipperDto.
 */
namespace Reel.Entities.Dtos.CargoManagements
{
    /// <summary>
    /// Receiver (or sender) of a cargo order as the cargo firm records it.
    /// </summary>
    public class Recipient
    {
        public string CustomerId { get; set; }
        public string RefCustomerId { get; set; }
        /// <summary>
        /// City and district each appear twice, as an int code and as a name, and nothing here
        /// keeps the two in step.
        /// </summary>
        public int CityCode { get; set; }
        public string CityName { get; set; }
        public int DistrictCode { get; set; }
        public string DistrictName { get; set; }
        public string Address { get; set; }
        public string BussinessPhoneNumber { get; set; }
        public string Email { get; set; }
        public string TaxOffice { get; set; }
        public string TaxNumber { get; set; }
        public string FullName { get; set; }
        public string HomePhoneNumber { get; set; }
        public string MobilePhoneNumber { get; set; }
    }
}
