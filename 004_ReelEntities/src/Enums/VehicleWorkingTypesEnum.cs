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
        // The names the trip screen lists: a spot vehicle is an individual carrier.
        [Description("Spot")]
        IndividualCarrier = Market,
        [Description("Taşıma Şirketine Tedarikçi")]
        ProviderToTransportationCompany = 4,
        [Description("Araca Bağlı")]
        VehicleDependant = 5,
        // The kinds the order transfer names and nothing numbers; they follow the last.
        Dedicated = 6,
        Servis = 7
    }
}
