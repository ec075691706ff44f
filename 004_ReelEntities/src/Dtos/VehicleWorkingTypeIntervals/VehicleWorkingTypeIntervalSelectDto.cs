/*
 * One interval's id and working type id, a start date, and an end date that may be null.
 */
using System;

namespace Reel.Entities.Dtos.VehicleWorkingTypeIntervals
{
    public class VehicleWorkingTypeIntervalSelectDto
    {
        public int Id { get; set; }
        public int VehicleWorkingTypeId { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime? EndDate { get; set; }
    }
}
