/*
 * A yes/no choice with an unselected state first: 0 prompts a choice, 1 is no, 2 is yes. Every
 * later member is another name for one of these three values and repeats its description.
 */
using System.ComponentModel;

namespace ReelClassLibrary.ORTAK.ENUM
{
    public enum EvetHayir
    {
        [Description("Seçiniz..")]
        Undefined = 0,
        [Description("Hayır")]
        Hayir = 1,
        [Description("Evet")]
        Evet = 2,

        // The same members under the names the screens and modules use.
        [Description("Seçiniz..")]
        Seciniz = Undefined,
        /// <summary>
        /// Because several names share each value, Enum.ToString on a stored 2 may return any of
        /// them; compare values, not names.
        /// </summary>
        [Description("Seçiniz..")]
        Seçiniz = Undefined,
        [Description("Seçiniz..")]
        Null = Undefined,
        [Description("Hayır")]
        Hayır = Hayir,
        [Description("Hayır")]
        HAYIR = Hayir,
        [Description("Hayır")]
        Hayir_Evet = Hayir,
        [Description("Evet")]
        EVET = Evet,
        [Description("Evet")]
        E = Evet,
        [Description("Evet")]
        evet = Evet,
        [Description("Evet")]
        Evet_Hayir = Evet
    }
}
