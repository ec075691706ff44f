/*
 * Carries only the Id of one external order row.
 */
using Reel.Entities.Interfaces;

namespace Reel.Entities.Dtos.TMSOrders
{
    public class ExternalTMSOrderListDto : IDto
    {
        public int Id { get; set; }
    }
}
