/*
 * Declares an empty parameter type for the status tracking detail list.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;

namespace Reel.Entities.Dtos.TMSDespatches
{
    public class TMSVehicleStatuTrackingDetailListParameterDto
    {
        
    }
}
