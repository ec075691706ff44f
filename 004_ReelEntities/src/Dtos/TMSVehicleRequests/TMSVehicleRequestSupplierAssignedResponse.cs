/*
 * Returns the id and document number of a despatch record.
 */
namespace Reel.Entities.Dtos.TMSVehicleRequests
{
    public class TMSVehicleRequestSupplierAssignedResponse
    {
        public int TMSDespatchId { get; set; }
        public string TMSDespatchDocumentNo { get; set; }
    }
}
