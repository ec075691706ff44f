/*
 * Basis for spreading a cost: by amount, volume or stock, after a 0 choose prompt.
 */
using System.ComponentModel;

namespace ReelClassLibrary.ORTAK.ENUM
{
    public enum MasrafDagitimTipleri
    {
        [Description("Seçiniz..")]
        Undefined = 0,
        [Description("Tutar")]
        Tutar = 1,
        [Description("Hacim")]
        Hacim = 2,
        [Description("Stok")]
        Stok = 3
    }
}
