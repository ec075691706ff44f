/*
 * Vehicle planning state; only waiting (10) exists beyond the 0 prompt.
 */
using System.ComponentModel;

namespace ReelClassLibrary.ORTAK.ENUM
{
    public enum MikroVehiclePlanningStatus
    {
        [Description("Seçiniz..")]
        Undefined = 0,
        [Description("Bekliyor")]
        Waiting = 10
    }
}
