/*
 * One waybill number in the GetById result, from the fourth result set. GetById groups these under
 * their lines by TMSOrderLineId and sorts them by Id.
 */
using Reel.Entities.Interfaces;

namespace Reel.Entities.Dtos.TMSOrders
{
    public class TMSOrderLineWaybillNumberSelectDto:IDto
    {
        public int Id { get; set; }
        public int TMSOrderId { get; set; }

        public int TMSOrderLineId { get; set; }

        public byte MovementType { get; set; }

        public string WaybillNumber { get; set; }

        public string Description { get; set; }

    }
}
