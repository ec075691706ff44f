/*
 * A period given as separate start and end dates and times, plus an optional duration and
 * description. Nothing here checks that the end follows the start.
 */
using System;

namespace Reel.Entities.Dtos.EDocuments
{
    public class PeriodDto
    {
        public DateTime StartDate { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndDate { get; set; }
        public DateTime EndTime { get; set; }
        public MeasureDto DurationMeasure { get; set; }
        public string Description { get; set; }
    }
}
