using System.ComponentModel;

namespace ReelClassLibrary.ORTAK.ENUM
{
    public enum EvetHayir
    {
        /// <summary>
        /// Hayir is 1, not 0. A 0 means no selection was made.
        /// </summary>
        [Description("Seçiniz..")]
        Undefined = 0,
        [Description("Hayır")]
        Hayir = 1,
        [Description("Evet")]
        Evet = 2
    }
}
