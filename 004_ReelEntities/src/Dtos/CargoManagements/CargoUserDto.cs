/*
 * Holds a user name, password and customer code as plain strings for CreateBarcodeRequest.
 */
namespace Reel.Entities.Dtos.CargoManagements
{
    public class CargoUserDto
    {
        public string UserName { get; set; }

        public string UserPassword { get; set; }

        public string CustomerCode { get; set; }

    }
}
