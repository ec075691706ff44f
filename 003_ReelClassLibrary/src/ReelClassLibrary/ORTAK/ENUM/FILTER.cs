using System.ComponentModel;

namespace ReelClassLibrary.ORTAK.ENUM
{
    /// <summary>
    /// The values are not contiguous. EQUAL is 0, NOTEQUAL is 1, STARTWITH is 6 and
    /// NOTSTARTWITH is 7.
    /// </summary>
    public enum FILTER
    {
        [Description("eşittir")]
        EQUAL,
        [Description("eşit değil")]
        NOTEQUAL,
        [Description("ile başlar")]
        STARTWITH = 6,
        [Description("ile başlamaz")]
        NOTSTARTWITH,
        HESAP_ESIT,
        HESAP_SIFIR,
        HESAP_DAHIL,
        HESAP_HARIC,
        SRM_ESIT,
        SRM_SIFIR,
        SRM_DAHIL,
        SRM_HARIC,
        PROJE_ESIT,
        PROJE_SIFIR,
        PROJE_DAHIL,
        PROJE_HARIC
    }
}
