/*
 * Kinds of current account relationship, numbered 0 to 9, each with a Turkish display name. For
 * Hedefmüsteri and Hedefbayi, the description text differs from the member name, so matching by
 * shown text must use the description.
 */
using System.ComponentModel;

namespace ReelClassLibrary.ORTAK.ENUM
{
    public enum BAGLANTI_TIP
    {
        [Description("Müşteri")]
        Musteri = 0,
        [Description("Satıcı")]
        Satici = 1,
        [Description("Diğer cari")]
        Digercari = 2,
        [Description("Dağıtıcı")]
        Dagitici = 3,
        [Description("Bayi")]
        Bayi = 4,
        [Description("Valtavo müşteri")]
        Hedefmüsteri = 5,
        [Description("Valtavo bayi")]
        Hedefbayi = 6,
        [Description("Alt bayi")]
        Altbayi = 7,
        [Description("Bağlı ortaklık")]
        Bagliortaklik = 8,
        [Description("İptal bayi")]
        Iptalbayi = 9
    }
}
