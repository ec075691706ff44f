/*
 * Create-or-update payload for a vehicle request, with its vehicle type, document numbering,
 * priority, status and detail rows.
 */
using System.Collections.Generic;

namespace Reel.Entities.Dtos.TMSVehicleRequests
{
    public class TMSVehicleRequestUpsertDto
    {
        public TMSVehicleRequestUpsertDto()
        {
            TMSVehicleRequestDetails = new List<TMSVehicleRequestDetailUpsertDto>() ;
        }
        public int Id { get; set; }
        public int CreatedBy { get; set; }

        public int VehicleTypeId { get; set; }
        public string DocumentSerial { get; set; }
        public int DocumentNumber { get; set; }
        public string DocumentNo { get; set; }
        /// <summary>
        /// A raw byte here, while the read shapes expose Priority as PriorityTypes.
        /// </summary>
        public byte Priority { get; set; }
        public Enums.TMSVehicleRequestStatus VehicleRequestStatu { get; set; }
        public List<TMSVehicleRequestDetailUpsertDto> TMSVehicleRequestDetails { get; set; }

    }
}
