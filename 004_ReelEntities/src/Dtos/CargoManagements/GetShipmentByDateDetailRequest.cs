/*
 * Date query for shipments, carrying a login token.
 */
namespace Reel.Entities.Dtos.CargoManagements
{
    public class GetShipmentByDateDetailRequest
    {
        /// <summary>
        /// Creating Token here means a new request never starts with a null token.
        /// </summary>
        public GetShipmentByDateDetailRequest()
        {
            Token = new LoginModelResponse();
        }
        public LoginModelResponse Token { get; set; }
        public string date { get; set; }
        public int reportType { get; set; }
        public int subCompany { get; set; }
    }
}
