/*
 * Login credentials for a cargo service: customer number, password, identity type as an int, and
 * client id and secret.
 */
namespace Reel.Entities.Dtos.CargoManagements
{
    public class LoginModelRequest
    {
        public string CustomerNumber { get; set; }
        public string Password { get; set; }
        public int IdentityType { get; set; }
        public string ClientId { get; set; }
        public string ClientSecret { get; set; }
    }
}
