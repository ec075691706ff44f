using System.ComponentModel;

namespace Reel.Entities.Enums
{
    /// <summary>
    /// Values step by ten from Active 10 to Garbaged 60; zero label omits the trailing dots used
    /// elsewhere.
    /// </summary>
    public enum TMSVehicleStatuTrackingTypes
    {
        [Description("Seçiniz")]
        Undefined = 0,
        [Description("Aktif")]
        Active = 10,
        [Description("Boşta")]
        Empty = 20,
        /// <summary>
        /// Label means on leave, whatever the member name suggests.
        /// </summary>
        [Description("İzinli")]
        Authorized = 30,
        [Description("Arıza/Bakım")]
        Fault = 40,
        [Description("Yüklemede")]
        Loading = 50,
        [Description("Hurdaya Ayrıldı")]
        Garbaged = 60
    }
}
