/*
 * Payment request states: awaiting approval 100, completed 200 and cancelled 250, with 0 prompting
 * a choice.
 */
using System.ComponentModel;

namespace ReelClassLibrary.ORTAK.ENUM
{
    public enum OSRPaymentRequestStatu
    {
        [Description("Seçiniz..")]
        Undefined = 0,
        [Description("Onay Bekliyor")]
        OnayBekliyor = 100,
        [Description("Tamamlandı")]
        Tamamlandi = 200,
        [Description("İptal Edildi")]
        IptalEdildi = 250
    }
}
