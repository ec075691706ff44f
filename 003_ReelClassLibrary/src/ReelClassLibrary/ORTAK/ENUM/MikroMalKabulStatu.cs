/*
 * Goods receipt stages in steps of ten: pre-receipt 10, receipt 20 and approved 30, with 0
 * prompting a choice.
 */
using System.ComponentModel;

namespace ReelClassLibrary.ORTAK.ENUM
{
    public enum MikroMalKabulStatu
    {
        [Description("Seçiniz!")]
        Undefined = 0,
        [Description("Ön Mal Kabul")]
        OnMalKabul = 10,
        [Description("Mal Kabul")]
        MalKabul = 20,
        [Description("Onaylandı")]
        Onay = 30
    }
}
