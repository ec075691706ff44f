/*
 * Tracks a vehicle request from creation through reservation and fleet assignment to completion or
 * cancellation, with Turkish labels.
 */
using System.ComponentModel;

namespace Reel.Entities.Enums
{
    public enum TMSVehicleRequestStatus
    {
        [Description("Seçiniz..")]
        Undefined = 0,
        [Description("Bekliyor")]
        Created = 1,
        [Description("Rezerve Edildi")]
        Reserved = 2,
        /// <summary>
        /// Numbers are sparse (1, 2, 5, 10, 99), so only these values map to a member.
        /// </summary>
        [Description("Filoya Atandı")]
        FleetAssigned = 5,
        [Description("Tamamlandı")]
        Completed = 10,
        [Description("İptal")]
        Cancelled = 99,
        // The same members under the names the vehicle planning screens use.
        [Description("Bekliyor")]
        New = Created,
        /// <summary>
        /// Optimized and Kamyonlaştırıldı both equal FleetAssigned 5, so ToString for that value
        /// may return any of the three names.
        /// </summary>
        [Description("Filoya Atandı")]
        Optimized = FleetAssigned,
        [Description("Filoya Atandı")]
        Kamyonlaştırıldı = FleetAssigned
    }
}
