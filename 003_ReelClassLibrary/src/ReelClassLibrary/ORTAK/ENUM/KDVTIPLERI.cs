using System.ComponentModel;

namespace ReelClassLibrary.ORTAK.ENUM
{
    /// <summary>
    /// Implicit values: PERAKENDEKDV is 0 and TOPTANKDV is 1.
    /// </summary>
    public enum KDVTIPLERI
    {

        [Description("Perakende KDV")]
        PERAKENDEKDV,
        [Description("Toptan KDV")]
        TOPTANKDV,

        // The same members under the names STOKLAR_MDL uses.
        Perakende = PERAKENDEKDV,
        Toptan = TOPTANKDV
    }
}
