/*
 * Names how ÖTV is applied: on purchase, on sale or on both, by a fixed amount or by a percentage,
 * with zero meaning not applied.
 */
using System.ComponentModel;

namespace Reel.Entities.Enums.Mikro
{
    public enum OTVUygulamaTipleri
    {
        /// <summary>
        /// Yok has no Description attribute, and neither do its three aliases, so a label lookup
        /// for zero finds no attribute.
        /// </summary>
        Yok = 0,
        [Description("Alışta tutardan")]
        Alistatutardan = 1,
        [Description("Alışta yüzdeyle")]
        Alistayuzdeyle = 2,
        [Description("Satışta tutardan")]
        Satistatutardan = 3,
        [Description("Satışta yüzdeyle")]
        Satistayuzdeyle = 4,
        [Description("Alış ve satışta tutardan")]
        Alisvesatistatutardan = 5,
        [Description("Alış ve satışta yüzdeyle")]
        Alisvesatistayuzdeyle = 6,

        // The same member under the names the modules use.
        Uygulanmiyor = Yok,
        OTVYok = Yok,
        Otv_Uygulanmaz = Yok
    }
}
