/*
 * One row of a vehicle's despatch list, holding the despatch id, the despatch and creation dates,
 * and the document number.
 */
using System;

namespace Reel.Entities.Dtos.TMSVehicleRequests
{
    public class DespatchListByVehicleIdDto
    {
        public int TMSDespatchId { get; set; }
        public DateTime DespatchDate { get; set; }
        public DateTime CreatedDate { get; set; }
        public string DocumentNo { get; set; }
    }
}
