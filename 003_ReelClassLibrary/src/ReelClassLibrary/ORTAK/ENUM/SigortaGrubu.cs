/*
 * Insurance groups numbered 1 to 5: normal, retired, foreign, student and apprentice; 0 is an
 * empty undefined value and the enum's default.
 */
using System.ComponentModel;

namespace ReelClassLibrary.ORTAK.ENUM
{
    public enum SigortaGrubu
    {
        [Description("")]
        Undefined = 0,
        [Description("Normal")]
        Normal = 1,
        [Description("Emekli")]
        Emekli = 2,
        [Description("Yabancı")]
        Yabanci = 3,
        [Description("Öğrenci")]
        Ogrenci = 4,
        [Description("Çırak")]
        Cirak = 5
    }
}
