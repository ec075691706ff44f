using System.ComponentModel;

namespace ReelClassLibrary.ORTAK.ENUM
{
    /// <summary>
    /// The values are not contiguous. EQUALS is 0, DOES_NOT_EQUAL is 1, BEGINS_WITH is 6 and
    /// DOES_NOT_BEGIN_WITH is 7.
    /// </summary>
    public enum FILTER
    {
        [Description("eşittir")]
        EQUALS,
        [Description("eşit değil")]
        DOES_NOT_EQUAL,
        [Description("ile başlar")]
        BEGINS_WITH = 6,
        [Description("ile başlamaz")]
        DOES_NOT_BEGIN_WITH
    }
}
