/*
 * Yes, no and a third value, different, numbered 0 to 2.
 */
using System.ComponentModel;

namespace ReelClassLibrary.ORTAK.ENUM
{
    public enum REEL_Boolean
    {
        [Description("Hayır")]
        HAYIR,
        [Description("Evet")]
        EVET,
        [Description("Farklı")]
        _FARKLI
    }
}
