using System.ComponentModel;

namespace Reel.Entities.Enums
{
    /// <summary>
    /// Member names carry the ratio digits, e.g. Rate210 is 2/10, while the stored values are 1 and
    /// 2.
    /// </summary>
    public enum TMSWithholdingRates
    {
        [Description("Seçiniz..")]
        Undefined = 0,
        [Description("2/10 Nakliye")]
        Rate210 = 1,
        [Description("9/10 İşgücü/Dedike")]
        Rate910 = 2,

        // The same member under the name the vehicle booking screen uses.
        [Description("Seçiniz..")]
        Select = Undefined,
        [Description("7/10")]
        Rate710 = 3,
        [Description("7/10")]
        Withholding_70_Per = Rate710
    }
}
