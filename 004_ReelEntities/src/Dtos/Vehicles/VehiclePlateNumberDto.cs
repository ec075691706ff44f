/*
 * Pairs a tax number with a plate number, both as strings.
 */
namespace Reel.Entities.Dtos.Vehicles
{
    public class VehiclePlateNumberDto
    {
        public string TaxNumber { get; set; }
        public string PlateNumber { get; set; }
    }
}
