namespace Reel.Entities.ViewModels.VehicleWorkingTypeViewModels
{
    /// <summary>
    /// Working type list row with its master group and special group names.
    /// </summary>
    public class VehicleWorkingTypeListDto
    {
        public int VehicleWorkingTypeId { get; set; }
        public string VehicleMasterGroupName { get; set; }
        public string SpecialGroupName { get; set; }
        public string VehicleWorkingTypeName { get; set; }
    }
}
