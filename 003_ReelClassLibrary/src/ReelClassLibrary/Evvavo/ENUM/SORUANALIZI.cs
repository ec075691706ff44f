using System.ComponentModel;

namespace ReelClassLibrary.Evvavo.ENUM
{
    /// <summary>
    /// DOGRU = 0 is default(SORUANALIZI), so an unset result reads as correct, not blank.
    /// </summary>
    public enum SORUANALIZI
    {
        [Description("DOĞRU")]
        DOGRU = 0,
        [Description("YANLIŞ")]
        YANLIS = 1,
        [Description("BOŞ")]
        BOS = 2
    }
}
