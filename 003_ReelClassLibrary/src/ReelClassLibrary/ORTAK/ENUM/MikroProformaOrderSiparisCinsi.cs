/*
 * Proforma order origin: domestic (10) or import (20), with 0 prompting a choice. The aliases
 * below only give these two values more names and repeat their descriptions.
 */
using System.ComponentModel;

namespace ReelClassLibrary.ORTAK.ENUM
{
    public enum MikroProformaOrderSiparisCinsi
    {
        [Description("Seçiniz!")]
        Undefined = 0,
        [Description("Yurt İçi")]
        Yurtici = 10,
        [Description("İthalat")]
        Ithalat = 20,

        // The same members under the names the screens and modules use.
        [Description("Yurt İçi")]
        YURTICI = Yurtici,
        [Description("İthalat")]
        ITHALAT = Ithalat,
        [Description("Yurt İçi")]
        YURTICI_ALIS_SIPARISI = Yurtici,
        [Description("İthalat")]
        SiparisToIrsaliye = Ithalat
    }
}
