/*
 * Wraps an order payload with the imported order it comes from, vehicle request ids, a prior order
 * id, a closing reason and a flag asking for a vehicle request.
 */
namespace Reel.Entities.Dtos.TMSOrders
{
    public class VeltatixTMSOrderUpsertDto
    {
        public VeltatixTMSOrderUpsertDto()
        {
            TMSOrder = new TMSOrderUpsertDto();
        }
        public TMSOrderUpsertDto TMSOrder { get; set; }
        public bool CreateVehicleRequest { get; set; }
        public int VeltatixTMSOrderId { get; set; }
        public int TMSVehicleRequestId { get; set; }
        public int TMSVehicleRequestDetailId { get; set; }
        public int OldTMSOrderId { get; set; }
        public int OrderClosingReasonId { get; set; }

    }
}
