/*
 * Quality test states with gaps in their numbers (10, 20, 50, 60), so the values 30 and 40 have no
 * member; 0 prompts a choice.
 */
using System.ComponentModel;

namespace ReelClassLibrary.ORTAK.ENUM
{
    public enum OSRKaliteStatu
    {
        [Description("Seçiniz")]
        Undefined = 0,
        [Description("Test Gerekli Değil")]
        TestGerekliDegil = 10,
        [Description("Test Gerekli")]
        TestGerekli = 20,
        [Description("Test Başarısız")]
        TestBasarisiz = 50,
        [Description("Test Başarılı")]
        TestBasarili = 60
    }
}
