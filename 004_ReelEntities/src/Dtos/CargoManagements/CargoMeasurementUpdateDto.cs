/*
 * Pairs a login token with a reference number and measurements. Only Token is created in the
 * constructor, so Measurements stays null until set.
 */
namespace Reel.Entities.Dtos.CargoManagements
{
    public class CargoMeasurementUpdateDto
    {
        public CargoMeasurementUpdateDto()
        {
            Token = new LoginModelResponse();
        }

        public LoginModelResponse Token { get; set; }

        public string ReferenceNo { get; set; }

        public MeasurementsDto Measurements { get; set; }
    }
}
