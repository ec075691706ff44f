/*
 * Order direction: received (0), which the sales names map to, or given (1), which the purchase
 * names map to. Every other member is another name for one of these two and repeats its
 * description.
 */
using System.ComponentModel;

namespace ReelClassLibrary.ORTAK.ENUM
{
    public enum SIPARISTIPI
    {
        [Description("Alınan Sipariş")]
        AlinanSiparis = 0,
        [Description("Verilen Sipariş")]
        VerilenSiparis = 1,

        // The same members under the names the screens and modules use.
        [Description("Alınan Sipariş")]
        ALINAN_SIPARIS = AlinanSiparis,
        [Description("Alınan Sipariş")]
        ALINANSIPARIS = AlinanSiparis,
        /// <summary>
        /// Here Satis means 0, while in SATISFIYATTIPLERI SATIS is 1, so casting between the two
        /// enums by number mixes them up.
        /// </summary>
        [Description("Alınan Sipariş")]
        Satis = AlinanSiparis,
        [Description("Verilen Sipariş")]
        VERILEN_SIPARIS = VerilenSiparis,
        [Description("Verilen Sipariş")]
        SatinalmaSiparisi = VerilenSiparis,
        /// <summary>
        /// Alis and ALIS both mean 1 here, while in AlisSatis Alis is 0.
        /// </summary>
        [Description("Verilen Sipariş")]
        Alis = VerilenSiparis,
        [Description("Verilen Sipariş")]
        ALIS = VerilenSiparis,
        [Description("Alınan Sipariş")]
        SATIS = AlinanSiparis,
        [Description("Alınan Sipariş")]
        SIPARIS = AlinanSiparis,
        [Description("Verilen Sipariş")]
        MalkabulSiparisi = VerilenSiparis,
        // The goods-receipt module writes its supplier's order lines under this name.
        [Description("Verilen Sipariş")]
        ACIK = VerilenSiparis
    }
}
