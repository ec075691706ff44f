/*
 * Disability degree: sound is 1, and degrees one to three are 2 to 4, so each degree's value is
 * the degree plus one.
 */
using System.ComponentModel;

namespace ReelClassLibrary.ORTAK.ENUM
{
    public enum SakatlikDerecesi
    {
        [Description("")]
        Undefined = 0,
        [Description("Sağlam")]
        Saglam = 1,
        [Description("1. Derece")]
        Derece1 = 2,
        [Description("2. Derece")]
        Derece2 = 3,
        [Description("3. Derece")]
        Derece3 = 4
    }
}
