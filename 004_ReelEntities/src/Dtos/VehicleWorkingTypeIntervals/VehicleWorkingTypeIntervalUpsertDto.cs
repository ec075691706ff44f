/*
 * Input for saving one interval: its id, the creating user, the vehicle and working type ids, and
 * a start date with an optional end date.
 */
using System;

namespace Reel.Entities.Dtos.VehicleWorkingTypeIntervals
{
    public class VehicleWorkingTypeIntervalUpsertDto
    {
        public int Id { get; set; }
        public int CreatedBy { get; set; }
        public int VehicleId { get; set; }
        public int VehicleWorkingTypeId { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime? EndDate { get; set; }
    }
}
