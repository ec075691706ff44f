/*
 * Document types with fixed numbers that are out of order (0, 63, 33, 111, 112, 64), so a stored
 * number is cast as it is, not read as a position.
 */
using System.ComponentModel;

namespace ReelClassLibrary.ORTAK.ENUM
{
    public enum EvrakTip
    {
        [Description("Alış Faturası")]
        Alis = 0,
        [Description("Satış Faturası")]
        Satis = 63,
        [Description("Genel Amaçlı Virman Dekontu")]
        Virman = 33,
        [Description("Kredi Kabul Virman Dekontu")]
        KrediKabulVirmanDekont = 111,
        [Description("Kredi Geri Ödemesi Virman Dekontu")]
        KrediGeriOdemesiVirmanDekont = 112,
        [Description("Tediye Makbuzu")]
        TediyeMakbuzu = 64
    }
}
