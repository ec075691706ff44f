/*
 * Staff appointment kinds: permanent with allowance (1), permanent (2) and paid per lesson hour
 * (3); 0 stays empty.
 */
using System.ComponentModel;

namespace ReelClassLibrary.ORTAK.ENUM
{
    public enum MebAtamasi
    {
        [Description("")]
        Undefined = 0,
        [Description("Tazminatlı Kadrolu")]
        TazminatliKadrolu = 1,
        [Description("Kadrolu")]
        Kadrolu = 2,
        [Description("Ders Saati Ücretli")]
        DersSaatiUcretli = 3
    }
}
