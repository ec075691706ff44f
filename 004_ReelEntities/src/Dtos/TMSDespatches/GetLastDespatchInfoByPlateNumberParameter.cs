/*
 * Wraps a single PlateNumber string as a request parameter.
 */
namespace Reel.Entities.Dtos.TMSDespatches
{
    public class GetLastDespatchInfoByPlateNumberParameter
    {
        public string PlateNumber { get; set; } 

    }
}
