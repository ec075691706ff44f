/*
 * Carries a date range, a completed flag and a user id that filter the vehicle-tracking list.
 */
#region Using
using Reel.Entities.Enums;
using System;
#endregion

namespace Reel.Entities.Dtos.TMSDespatches
{
    public class TMSVehicleTrackingListParameterDto
    {
        public DateTime StartDate { get; set; }

        public DateTime EndDate { get; set; }

        public bool Completed { get; set; }

        public Int32 UserId { get; set; }
    }
}
