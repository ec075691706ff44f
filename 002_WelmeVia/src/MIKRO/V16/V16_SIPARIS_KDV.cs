/*
 * Declares a data-only MIKROBASE subclass with two int keys and three decimal tax figures, each
 * tagged with its SQL type name.
 */
using System.ComponentModel;

namespace WelmeVia.MIKRO.V16
{
    /// <summary>
    ///  KDV Oranlarýný tutan SIPARIS_KDV tablosuna karþýlýk 
    /// gelen structure yapýsýdýr.
    /// </summary>
    public class V16_SIPARIS_KDV: MIKROBASE
    {
        public V16_SIPARIS_KDV():base() { }
        /// <summary>
        /// BLKODU and BLMASKODU appear in every SIPARIS_ class in this set, in the same order.
        /// </summary>
        [Description("int")]
        public int BLKODU { get; set; }
        [Description("int")]
        public int BLMASKODU { get; set; }
        [Description("float")]
        public decimal KDV_ORANI { get; set; }
        [Description("float")]
        public decimal KDV_MATRAHI { get; set; }
        [Description("float")]
        public decimal KDV_TUTARI { get; set; }

    }
}
