/*
 * Pairs a vehicle id with a despatch date as the input for a kilometre lookup.
 */
using System;

namespace Reel.Entities.Dtos.TMSVehicleRequests
{
    public class EmptyKMParameterDto
    {
        public int VehicleId { get; set; }
        public DateTime DespatchDate { get; set; }
    }
}
