/*
 * Declares a data-only MIKROBASE subclass with two int keys, a currency code and two decimal
 * rates.
 */
using System.ComponentModel;

namespace WelmeVia.MIKRO.V16
{
    public class V16_SIPARIS_KUR : MIKROBASE
    {
        public V16_SIPARIS_KUR():base() { }
        [Description("int")]
        public int BLKODU { get; set; }
        [Description("int")]
        public int BLMASKODU { get; set; }
        /// <summary>
        /// The currency code is tagged with a width of 2 characters, but the setter accepts any
        /// length.
        /// </summary>
        [Description("nvarchar-2")]
        public string DOVIZ_BIRIMI { get; set; }
        [Description("float")]
        public decimal DOVIZ_ALIS { get; set; }
        [Description("float")]
        public decimal DOVIZ_SATIS { get; set; }
    }
}
