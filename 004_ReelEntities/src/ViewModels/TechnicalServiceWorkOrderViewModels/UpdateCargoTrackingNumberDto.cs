/*
 * Payload for setting one work order's outgoing cargo tracking number, together with the modifying
 * user's id.
 */
namespace Reel.Entities.ViewModels.TechnicalServiceWorkOrderViewModels
{
    public class UpdateCargoTrackingNumberDto
    {
        public int Id { get; set; }
        public int LastModifiedBy { get; set; }
        public string OutgoingCargoTrackingNumber { get; set; }

    }
}
