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
        Toptan = TOPTANKDV,

        // VAT left out of the lookup (the screens' names for it): the stock lookup fills no tax.
        [Description("KDV Hariç")]
        Haric,
        Hari = Haric,
        HARICAKDV = Haric,
        HARICASTOK = Haric,
        HARICKDVDAHIL = Haric,
        DAHILDEGIL = Haric,
        KDVDahilDegil = Haric,
        HariçKDV = Haric,
        [Description("Standart")]
        STANDART,
        [Description("Temel KDV")]
        TEMELKDV
    }
}
