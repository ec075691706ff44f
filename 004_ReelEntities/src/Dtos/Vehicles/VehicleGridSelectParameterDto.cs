/*
 * Carries the working types to filter by. The list is not created here, so it is null unless set.
 */
using Reel.Entities.Enums;
using System.Collections.Generic;

namespace Reel.Entities.Dtos.Vehicles
{
    public class VehicleGridSelectParameterDto
    {
        public List<VehicleWorkingTypesEnum> VehicleWorkingTypes { get; set; }
    }
}
