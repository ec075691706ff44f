/*
 * Carries a reference number and measurements. The constructor creates an empty MeasurementsDto,
 * so Measurements is not null on a new instance.
 */
#region Using
#endregion
namespace Reel.Entities.Dtos.CargoManagements
{
    public class CargoMeaSurementUpdateRequest
    {
        public CargoMeaSurementUpdateRequest()
        {
            Measurements = new MeasurementsDto();
        }

        public string ReferenceNo { get; set; }

        public MeasurementsDto Measurements { get; set; }
    }
}
