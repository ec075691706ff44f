/*
 * Looks up a return order by reference id, shipment id, invoice serial and number, barcode or
 * release date. The constructor creates an empty LoginModelResponse for Token.
 */
#region Using
#endregion
namespace Reel.Entities.Dtos.CargoManagements
{
    public class CheckReturnOrderRequest
    {
        public CheckReturnOrderRequest()
        {
            Token = new LoginModelResponse();
        }

        public LoginModelResponse Token { get; set; }

        public string referenceId { get; set; }

        public string shipmentId { get; set; }

        public string invoiceSerialNumber { get; set; }

        public string invoiceNumber { get; set; }

        public string barcode { get; set; }

        /// <summary>
        /// shipmentReleaseDate is a string, so its format is whatever the caller supplies.
        /// </summary>
        public string shipmentReleaseDate { get; set; }
    }
}
