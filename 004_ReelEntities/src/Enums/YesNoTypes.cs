using System.ComponentModel;

namespace Reel.Entities.Enums
{
    /// <summary>
    /// Hayir is 1 and Evet 2, so the value cannot be cast to bool; zero means not chosen.
    /// </summary>
    public enum YesNoTypes
    {
        [Description("Seçiniz..")]
        Undefined = 0,
        [Description("Hayır")]
        Hayir = 1,
        [Description("Evet")]
        Evet = 2
    }
}
