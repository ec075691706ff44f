/*
 * Price kinds: purchase 0, sale 1, customer's sale price 2 and shelf price 3. The aliases only
 * rename 0 and 1; RAF_FIYATLARI is a value of its own.
 */
using System.ComponentModel;

namespace ReelClassLibrary.ORTAK.ENUM
{
    public enum SATISFIYATTIPLERI
    {
        [Description("Alış Fiyatı")]
        ALISFIYATI = 0,
        [Description("Satış Fiyatı")]
        SATISFIYATI = 1,
        [Description("Müşterinin Satiş Fiyatı")]
        MUSTERININSATISFIYATI = 2,

        // The same members under the names the modules use.
        ALIS = ALISFIYATI,
        SATIS = SATISFIYATI,
        ALIS_FIYATLARI = ALISFIYATI,
        Normal = SATISFIYATI,
        SATIS1 = SATISFIYATI,
        [Description("Raf Fiyatı")]
        RAF_FIYATLARI = 3
    }
}
