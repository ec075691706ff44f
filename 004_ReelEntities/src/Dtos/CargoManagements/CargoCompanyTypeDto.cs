/*
 * Holds a numeric cargo company type id together with its company name text.
 */
namespace Reel.Entities.Dtos.CargoManagements
{
    public class CargoCompanyTypeDto
    {
        public int CargoCompanyTypeId { get; set; }

        public string CargoCompany { get; set; }

    }
}
