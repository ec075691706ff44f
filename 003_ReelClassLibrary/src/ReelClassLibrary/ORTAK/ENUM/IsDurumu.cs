/*
 * Employment state: 0 is an empty undefined choice, then not working (1) and working (2).
 */
using System.ComponentModel;

namespace ReelClassLibrary.ORTAK.ENUM
{
    public enum IsDurumu
    {
        [Description("")]
        Undefined = 0,
        [Description("Çalışmıyor")]
        Calismiyor = 1,
        [Description("Çalışıyor")]
        Calisiyor = 2
    }
}
