/*
 * Outcome of an evaluation: destroy, return or conditional acceptance, with 0 left as the choose
 * prompt.
 */
using System.ComponentModel;

namespace ReelClassLibrary.ORTAK.ENUM
{
    public enum DegerlendirmeSonucu
    {
        [Description("Seçiniz..")]
        Undefined = 0,
        [Description("İmha")]
        Imha = 1,
        [Description("İade")]
        Iade = 2,
        [Description("Şartli Mal Kabul")]
        SartliMalKabul = 3
    }
}
