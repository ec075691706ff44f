/*
 * Wraps one status tracking detail row in a single property for upsert.
 */
using System.ComponentModel.DataAnnotations;

namespace Reel.Entities.Dtos.TMSDespatches
{
    public class TMSVehicleStatuTrackingDetailUpsertDto
    {
        public TMSVehicleStatuTrackingDetailListDto TMSVehicleStatuTrackingDetail { get; set; }
    }
}
