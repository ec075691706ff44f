/*
 * Holds one record of four int fields, one string column of stated length 15 and one decimal
 * quantity described as float, each tagged with a Description giving its column type. It inherits
 * from MIKROBASE, and the empty constructor leaves the string null and the numbers at 0.
 */
using TeldaRia;
using System;
using System.ComponentModel;

namespace WelmeVia.MIKRO.V16
{
    public class V16_SIPARISHR_URETIM_DETAY : MIKROBASE
    {
        [Description("int")]
        public int BLKODU { get; set; }

        [Description("int")]
        public int BLSPKODU { get; set; }

        [Description("int")]
        public int BLSHKODU { get; set; }

        [Description("int")]
        public int BLURTKODU { get; set; }

        [Description("nvarchar-15")]
        public String URETIM_MODUL { get; set; }

        [Description("float")]
        public decimal MIKTARI { get; set; }

        public V16_SIPARISHR_URETIM_DETAY()
        {

        }


    }
}
