/*
 * Carries the parameters for finding a fuel company product by name within one fuel company.
 */
namespace Reel.Entities.ViewModels.FuelCompanyProductViewModels
{
    public class FuelCompanyProductGetByNameDto
    {
        public int fuelcompanyId { get; set; }
        public string FuelCompanyProductName { get; set; }
    }
}
