/*
 * Staff titles from principal down to general personnel, numbered 1 to 5, with an empty 0 as the
 * default for unset values.
 */
using System.ComponentModel;

namespace ReelClassLibrary.ORTAK.ENUM
{
    public enum MebUnvani
    {
        [Description("")]
        Undefined = 0,
        [Description("Müdür")]
        Mudur = 1,
        [Description("Müdür Yardımcısı")]
        MudurYardimcisi = 2,
        [Description("Rehber Öğretmen")]
        RehberOgretmen = 3,
        [Description("Öğretmen")]
        Ogretmen = 4,
        [Description("Personel")]
        Personel = 5
    }
}
