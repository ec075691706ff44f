/*
 * A waybill number with the weight recorded against it.
 */
namespace Reel.Entities.Dtos.TMSOrders
{
    public class ExternalTMSOrderLineWaybillNumberUpsertDto
    {
        public string WaybillNumber { get; set; }
        public decimal Weight { get; set; }
    }
}
