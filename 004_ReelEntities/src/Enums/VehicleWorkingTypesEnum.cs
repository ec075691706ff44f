using System.ComponentModel;

namespace Reel.Entities.Enums
{
    /// <summary>
    /// Market is labelled Spot, matching the spot wording in TMSOrderStatus.
    /// </summary>
    public enum VehicleWorkingTypesEnum
    {
        [Description("Seçiniz..")]
        Undefined = 0,
        [Description("Özmal")]
        SelfOwned = 1,
        [Description("Filo")]
        Fleet = 2,
        [Description("Spot")]
        Market = 3,
        // The kinds the order transfer names and nothing numbers; they follow the last.
        Dedicated = 4,
        Servis = 5
    }
}
