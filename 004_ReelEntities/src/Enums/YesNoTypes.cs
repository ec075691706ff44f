/*
 * Stores a yes or no choice as 1 for no and 2 for yes, leaving 0 for unset, so a default value
 * never reads as no.
 */
using System.ComponentModel;

namespace Reel.Entities.Enums
{
    public enum YesNoTypes
    {
        [Description("Seçiniz..")]
        Undefined = 0,
        [Description("Hayır")]
        Hayir = 1,
        [Description("Evet")]
        Evet = 2,

        // The same members under the names the screens use.
        [Description("Seçiniz..")]
        Default = Undefined,
        /// <summary>
        /// Hayır differs from Hayir only by the Turkish dotless ı; both equal 1, as does No.
        /// </summary>
        [Description("Hayır")]
        Hayır = Hayir,
        [Description("Hayır")]
        No = Hayir,
        [Description("Evet")]
        EVET = Evet,
        [Description("Evet")]
        Yes = Evet
    }
}
