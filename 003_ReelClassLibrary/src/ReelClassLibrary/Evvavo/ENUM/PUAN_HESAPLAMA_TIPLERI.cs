/*
 * Two score calculation modes, coefficient at zero and percentage at one, each with display text.
 */
using System.ComponentModel;

namespace ReelClassLibrary.Evvavo.ENUM
{
    public enum PUAN_HESAPLAMA_TIPLERI
    {
        [Description("Katsayı")]
        Katsayi = 00,
        [Description("Yüzde")]
        Yuzde = 1
    }
}
