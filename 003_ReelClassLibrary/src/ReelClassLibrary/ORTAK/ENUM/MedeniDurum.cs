/*
 * Marital status: single (1) or married (2), with an empty 0 when unset.
 */
using System.ComponentModel;

namespace ReelClassLibrary.ORTAK.ENUM
{
    public enum MedeniDurum
    {
        [Description("")]
        Undefined = 0,
        [Description("Bekar")]
        Bekar = 1,
        [Description("Evli")]
        Evli = 2
    }
}
