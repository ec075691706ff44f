/*
 * Tracks a transport order from creation through approval, vehicle assignment, loading, transit
 * and delivery to completion or cancellation. Each state has a Turkish label, and many aliases
 * share the numbers of the main states.
 */
using System.ComponentModel;

namespace Reel.Entities.Enums
{
    public enum TMSOrderStatus
    {
        [Description("Seçiniz..")]
        Undefined = 0,
        /// <summary>
        /// The label of Created reads as waiting, and later labels also differ from their names, so
        /// show the Description rather than the member name.
        /// </summary>
        [Description("Bekliyor")]
        Created = 1,
        [Description("Onaylandı")]
        Approved = 2,
        [Description("Spot Araç Planlamada")]
        Unplanned = 3,
        [Description("Araç Atandı")]
        Assigned = 4,
        [Description("Araç Yüklemeye Geldi")]
        Processed = 5,
        [Description("Araç Yolda")]
        Intransit = 6,
        [Description("Teslim Edildi")]
        Arrived = 7,
        [Description("Tamamlandı")]
        Completed = 8,
        /// <summary>
        /// Numbers are not one sequence: 1 to 8 follow the main flow, 80 and 90 stand apart, and
        /// 200 upward hold cancellation, paperwork and other states.
        /// </summary>
        [Description("Araç Boşaltmada")]
        VehicleUnload = 80,
        [Description("Filo Araç Planlamada")]
        FleetPlanning = 90,
        [Description("İptal")]
        Cancelled = 200,
        [Description("Evraklar Bekleniyor")]
        EvraklarBekleniyor = 201,
        [Description("Evraklar Gönderildi")]
        EvraklarGonderildi = 202,
        [Description("Dış Kapıda")]
        AtTheOutDoor = 203,
        // The same members under the names the TMS screens use.
        [Description("Spot Araç Planlamada")]
        Converted = Unplanned,
        /// <summary>
        /// Each alias equals an earlier member, so (TMSOrderStatus)6 compares equal to Intransit
        /// and Loaded alike, and ToString on such a value may return any of its names.
        /// </summary>
        [Description("Araç Atandı")]
        DorseAtandı = Assigned,
        [Description("Araç Yüklemeye Geldi")]
        LoadingWaiting = Processed,
        [Description("Araç Yolda")]
        Loaded = Intransit,
        [Description("Teslim Edildi")]
        DeliveryCompleted = Arrived,
        [Description("Teslim Edildi")]
        Ulastildi = Arrived,
        [Description("Tamamlandı")]
        TransportationCompleted = Completed,
        [Description("Filo Araç Planlamada")]
        FiloyaGonderildi = FleetPlanning,
        /// <summary>
        /// FullLoadFreight is a new number, 204, not an alias, even though it sits among the
        /// aliases.
        /// </summary>
        [Description("Komple Yük")]
        FullLoadFreight = 204,
        // Number not given by the code: appended after the last member.
        [Description("Planlandı")]
        Planned = 205
    }
}
