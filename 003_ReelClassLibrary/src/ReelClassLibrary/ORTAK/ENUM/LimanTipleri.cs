/*
 * Port role: loading (1) or arrival (2), with 0 as an empty undefined choice.
 */
using System.ComponentModel;

namespace ReelClassLibrary.ORTAK.ENUM
{
    public enum LimanTipleri
    {
        [Description("")]
        Undefined = 0,
        [Description("Yükleme Limanı")]
        YuklemeLimani = 1,
        [Description("Varış Limanı")]
        VarisLimani = 2
    }
}
