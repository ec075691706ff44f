/*
 * Lookup key for incoming cargo: a company type number, a customer code and a barcode number.
 */
namespace Reel.Entities.Dtos.CargoManagements
{
    public class GetIncomingCargoInfoDto
    {
        public int CargoCompanyType { get; set; }

        public string CargoCustomerCode { get; set; }

        public string BarcodeNumber { get; set; }

    }
}
