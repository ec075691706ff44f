/*
 * Names invoice directions, each with a Turkish display label held in a Description attribute.
 */
using System.ComponentModel;

namespace Reel.Entities.Enums
{
    public enum InvoicePositionTypes
    {
        [Description("Seçiniz..")]
        Undefined = 0,
        [Description("Gelen")]
        Incoming = 1,
        [Description("Giden")]
        OutGoing = 2,
        [Description("Taslak")]
        Draft = 3,
        [Description("Dosya")]
        DOSYA = 4,
        /// <summary>
        /// Gelen, Giden and Income reuse existing numbers, so they add no stored value of their
        /// own.
        /// </summary>
        [Description("Gelen")]
        Gelen = Incoming,
        [Description("Giden")]
        Giden = OutGoing,
        [Description("Gelen")]
        Income = Incoming
    }
}
