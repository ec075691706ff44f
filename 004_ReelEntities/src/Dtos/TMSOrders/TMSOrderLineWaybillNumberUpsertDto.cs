
/*
 * Write shape for one waybill row. It holds audit ids, both the parent order and line ids, number,
 * reference and weight, and unlike the select shape it has no Vkn.
 */
namespace Reel.Entities.Dtos.TMSOrders
{
    public class TMSOrderLineWaybillNumberUpsertDto
    {
        public int Id { get; set; }
        public int CreatedBy { get; set; }
        public int? LastModifiedBy { get; set; }
        public int TMSOrderId { get; set; }
        public int TMSOrderLineId { get; set; }
        public string WaybillNumber { get; set; }
        public string ReferenceNumber { get; set; }
        public decimal Weight { get; set; }
    }
}
