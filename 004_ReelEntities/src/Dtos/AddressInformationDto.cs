/*
 * Holds one taxpayer address as plain strings, with city and county given both as names and as
 * codes. GetTaxPayerDto keeps a list of these, which starts empty.
 */
namespace Reel.Entities.Dtos
{
    public class AddressInformationDto
    {

        public string AddressType { get; set; }

        public string AddressTypeDescription { get; set; }

     
        public string Town { get; set; }

 
        public string City { get; set; }

        public string County { get; set; }

        public string Street { get; set; }

        public string Village { get; set; }

        public string Neighborhood { get; set; }

        public string InteriorDoorNo { get; set; }

        public string ExteriorDoorNumber { get; set; }

        public string CityCode { get; set; }

        public string CountyCode { get; set; }
    }
}
