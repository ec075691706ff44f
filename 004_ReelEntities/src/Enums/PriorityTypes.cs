/*
 * Ranks priority from VeryLow 1 to VeryHigh 5, so a higher number means a higher priority and
 * values sort numerically; 0 means unset.
 */
using System.ComponentModel;

namespace Reel.Entities.Enums
{
    public enum PriorityTypes
    {
        [Description("Seçiniz..")]
        Undefined = 0,
        [Description("Çok Düşük")]
        VeryLow = 1,
        [Description("Düşük")]
        Low = 2,
        [Description("Normal")]
        Normal = 3,
        [Description("Yüksek")]
        High = 4,
        [Description("Çok Yüksek")]
        VeryHigh = 5
    }
}
