using System.ComponentModel;

namespace ReelClassLibrary.Evvavo.ENUM
{
    /// <summary>
    /// Dogru = 0 is default(SORUANALIZI), so an unset result reads as correct, not blank.
    /// </summary>
    public enum SORUANALIZI
    {
        [Description("DOĞRU")]
        Dogru = 0,
        [Description("YANLIŞ")]
        Yanlis = 1,
        [Description("BOŞ")]
        Bos = 2
    }
}
