/*
 * Container sizes numbered from 1; OtuzOnbir and Dtr have no description and take 5 and 6.
 */
using System.ComponentModel;

namespace ReelClassLibrary.ORTAK.ENUM
{
    public enum KonteynerEbatlari
    {
        [Description("20DC")]
        DC20 = 1,
        [Description("40DC")]
        DC40 = 2,
        [Description("40HC")]
        HC40 = 3,
        [Description("LCL")]
        LCL = 4,
        OtuzOnbir,
        Dtr
    }
}
