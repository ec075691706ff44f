/*
 * Transfer object for the sender on a cargo barcode. It has the same set of fields as Recipient
 * but lower camel-case property names, so moving data between the two means copying it field by
 * field.
 */
namespace Reel.Entities.Dtos.CargoManagements
{
    /// <summary>
    /// Sender printed on a cargo barcode.
    /// </summary>
    public class ShipperDto
    {
        public string fullName { get; set; }
        public string address { get; set; }
        public string cityName { get; set; }
        public string districtName { get; set; }
        public string customerId { get; set; }
        public string refCustomerId { get; set; }
        /// <summary>
        /// cityCode and districtCode are ints that start at 0 on a new instance, while the string
        /// fields start as null.
        /// </summary>
        public int cityCode { get; set; }
        public int districtCode { get; set; }
        public string bussinessPhoneNumber { get; set; }
        public string email { get; set; }
        public string taxOffice { get; set; }
        public string taxNumber { get; set; }
        public string homePhoneNumber { get; set; }
        public string mobilePhoneNumber { get; set; }
    }
}
