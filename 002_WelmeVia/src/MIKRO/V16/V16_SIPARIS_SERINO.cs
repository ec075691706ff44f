/*
 * Declares a data-only MIKROBASE subclass holding serial-number values, dates, codes and a
 * quantity, all tagged with SQL type names.
 */
using System;
using System.ComponentModel;

namespace WelmeVia.MIKRO.V16
{
    public class V16_SIPARIS_SERINO:MIKROBASE
    {
        public V16_SIPARIS_SERINO() : base() { }
        /// <summary>
        /// Besides BLKODU and BLMASKODU, this class adds BLSTKODU and BLSPKODU, and all four are
        /// ints that default to 0.
        /// </summary>
        [Description("int")]
        public int BLKODU { get; set; }
        [Description("int")]
        public int BLMASKODU { get; set; }
        [Description("int")]
        public int BLSTKODU { get; set; }
        [Description("int")]
        public int TUTAR_TURU { get; set; }
        [Description("nvarchar-50")]
        public string SERINO { get; set; }
        [Description("nvarchar-50")]
        public string ANA_SERINO { get; set; }
        /// <summary>
        /// TARIHI, GARANTI_TARIHI and SON_KULLANMA_TARIHI each stay DateTime.MinValue if they are
        /// not set.
        /// </summary>
        [Description("datetime")]
        public DateTime TARIHI { get; set; }
        [Description("nvarchar-10")]
        public string OZEL_KODU { get; set; }
        [Description("nvarchar-30")]
        public string ACIKLAMA { get; set; }
        [Description("datetime")]
        public DateTime GARANTI_TARIHI { get; set; }
        [Description("int")]
        public int BLSPKODU { get; set; }
        /// <summary>
        /// The quantity is a decimal, even though its Description says float.
        /// </summary>
        [Description("float")]
        public decimal MIKTARI { get; set; }
        [Description("datetime")]
        public DateTime SON_KULLANMA_TARIHI { get; set; }



    }
}
